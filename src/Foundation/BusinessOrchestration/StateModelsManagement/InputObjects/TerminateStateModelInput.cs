using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for TerminateStateModel
    /// </summary>
    public class TerminateStateModelInput : BaseInput
    {
        /// <summary>
        /// StateModel
        /// </summary>
        public StateModel StateModel { get; set; }

        /// <summary>
        /// Executes the synchronous operation TerminateStateModel on Foundation.BusinessOrchestration.StateModelsManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class TerminateStateModelOutput</returns>
        public OutputObjects.TerminateStateModelOutput TerminateStateModelSync()
        {
            // A new client is built for each call. The request blocks until the service answers or
            // throws.
            Proxy.LightweightBusinessObjects.StateModelManagementClient proxy = new Proxy.LightweightBusinessObjects.StateModelManagementClient();
            // The StateModel is sent as set. The model returned in the output reflects what the
            // service did, not the instance sent.
            return proxy.TerminateStateModel(this);
        }
    }
}
