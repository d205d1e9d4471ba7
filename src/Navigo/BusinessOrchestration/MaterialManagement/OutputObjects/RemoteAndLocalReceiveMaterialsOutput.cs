/*
 * Has the same shape as the other receive results: materials plus applied future actions on
 * BaseOutput, each null until the producer sets it.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class RemoteAndLocalReceiveMaterialsOutput : BaseOutput
    {
        public MaterialCollection Materials { get; set; }

        public FutureActionCollection AppliedFutureActions { get; set; }
    }
}
