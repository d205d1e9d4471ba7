/*
 * Carries the MaterialLot produced by a replace of assembled materials under the "MaterialLot"
 * key. If the key is absent, reads return a new MaterialLot without storing it, so two reads give
 * two distinct objects.
 */
using Torvonix.Foundation.BusinessOrchestration.GenericServiceArgumentObject;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public partial class ReplaceAssembledMaterialOutput : OutputObject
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
