/*
 * Carries a material lot and a lot name for a collapse-all call, each stored in the InputObject
 * keyed store under its property name.
 */
using System;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceArgumentObject;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    public partial class CollapseAllSubMaterialsInput : InputObject
    {

        public MaterialLot MaterialLot
        {
            get
            {
                if (this.ContainsKey("MaterialLot"))
                {
                    return (MaterialLot)this["MaterialLot"];
                }
                else
                {
                    // A missing entry yields a new MaterialLot on every read, so two reads give
                    // two different objects and edits to either are not kept.
                    return new MaterialLot();
                }
            }
            set
            {
                this["MaterialLot"] = value;
            }
        }

        public String MaterialLotName
        {
            get
            {
                if (this.ContainsKey("MaterialLotName"))
                {
                    return (String)this["MaterialLotName"];
                }
                else
                {
                    // An absent name and an explicitly null name both read as null.
                    return default(String);
                }
            }
            set
            {
                this["MaterialLotName"] = value;
            }
        }
    }
}
