/*
 * Holds the MaterialLot result of a disassemble call under the "MaterialLot" key of the
 * OutputObject keyed store. A missing key yields a fresh MaterialLot on each read that is never
 * saved, so edits to it are lost.
 */
using Torvonix.Foundation.BusinessOrchestration.GenericServiceArgumentObject;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public partial class DisassembleMaterialOutput : OutputObject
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
