/*
 * Carries materials plus applied future actions on BaseOutput. Both are unlinked auto-properties
 * that read null until the producer fills them.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class TemporaryOffFlowMaterialsOutput : BaseOutput
    {
        public MaterialCollection Materials { get; set; }

        public FutureActionCollection AppliedFutureActions { get; set; }
    }
}
