/*
 * Carries the lot object, the lot name and a Resource string for a single collapse call, each held
 * in the InputObject keyed store under a key equal to its property name. Missing entries read as a
 * new, unstored MaterialLot or as null strings.
 */
using System;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceArgumentObject;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    public partial class CollapseMaterialInput : InputObject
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
                    // Because this object is not saved, setting fields on it after reading leaves
                    // the input unchanged.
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
                    return default(String);
                }
            }
            set
            {
                this["MaterialLotName"] = value;
            }
        }

        /// <summary>
        /// Resource is kept as a plain string; nothing here checks it or ties it to the lot.
        /// </summary>
        public String Resource
        {
            get
            {
                if (this.ContainsKey("Resource"))
                {
                    return (String)this["Resource"];
                }
                else
                {
                    return default(String);
                }
            }
            set
            {
                this["Resource"] = value;
            }
        }
    }
}
