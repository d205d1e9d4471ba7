/*
 * Is a single-Material result deriving from BaseOutput, with the Material left null until the
 * producer sets it.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class DisassembleMaterialOutput : BaseOutput
    {
        public Material Material { get; set; }
    }
}
