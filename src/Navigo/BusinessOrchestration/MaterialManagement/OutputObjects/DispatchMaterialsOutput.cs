/*
 * Groups a MaterialCollection, a ResourceCollection and applied future actions on BaseOutput.
 * Nothing links the three collections or guarantees that their counts match.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class DispatchMaterialsOutput : BaseOutput
    {
        public MaterialCollection Materials { get; set; }

        public ResourceCollection Resources { get; set; }

        public FutureActionCollection AppliedFutureActions { get; set; }
    }
}
