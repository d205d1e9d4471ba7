/*
 * Adds one settable Material to BaseOutput; the class has no other fields and does no work.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class LoadMaterialDurableResolutionContextsOutput : BaseOutput
    {
        public Material Material { get; set; }
    }
}
