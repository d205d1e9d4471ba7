/*
 * Carries a MaterialCollection and a FutureActionCollection on BaseOutput. Neither is initialized
 * here, so both read null unless the producer assigns them.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class RemoteReceiveMaterialsOutput : BaseOutput
    {
        public MaterialCollection Materials { get; set; }

        public FutureActionCollection AppliedFutureActions { get; set; }
    }
}
