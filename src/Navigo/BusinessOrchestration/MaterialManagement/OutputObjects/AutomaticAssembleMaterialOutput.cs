/*
 * Exposes a list of MaterialLot results, stored in the OutputObject keyed store under
 * "MaterialLots". With no entry the getter returns a new empty list each time and keeps none of
 * them, so adding to that list changes nothing.
 */
using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceArgumentObject;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public partial class AutomaticAssembleMaterialOutput : OutputObject
    {
        public List<MaterialLot> MaterialLots
        {
            get
            {
                if (this.ContainsKey("MaterialLots"))
                {
                    return (List<MaterialLot>)this["MaterialLots"];
                }
                else
                {
                    return new List<MaterialLot>();
                }
            }
            set
            {
                this["MaterialLots"] = value;
            }
        }
    }
}
