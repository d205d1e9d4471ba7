/*
 * Holds a MaterialCollection and a FutureActionCollection, two unlinked auto-properties on
 * BaseOutput that default to null.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class ReceiveMaterialsOutput : BaseOutput
    {
        public MaterialCollection Materials { get; set; }

        public FutureActionCollection AppliedFutureActions { get; set; }
    }
}
