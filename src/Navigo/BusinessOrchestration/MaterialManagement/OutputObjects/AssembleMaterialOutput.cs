/*
 * Wraps the MaterialLot returned by an assemble call, kept in the OutputObject keyed store under
 * "MaterialLot". With no entry the getter returns a new MaterialLot that it does not store, and an
 * entry set to null reads as null.
 */
using Torvonix.Foundation.BusinessOrchestration.GenericServiceArgumentObject;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public partial class AssembleMaterialOutput : OutputObject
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
                    return new MaterialLot();
                }
            }
            set
            {
                this["MaterialLot"] = value;
            }
        }
    }
}
