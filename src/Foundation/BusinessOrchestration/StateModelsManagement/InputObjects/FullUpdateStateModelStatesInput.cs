using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for FullUpdateStateModelStates
    /// </summary>
    public class FullUpdateStateModelStatesInput : BaseInput
    {
        /// <summary>
        /// Collection of FullUpdateStateModelStates
        /// </summary>
        public Collection<FullUpdateStateModelStateInput> FullUpdateStateModelStateInputs { get; set; }

        /// <summary>
        /// Executes the synchronous operation FullUpdateStateModelStates on Foundation.BusinessOrchestration.StateModelsManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class FullUpdateStateModelStatesOutput</returns>
        public OutputObjects.FullUpdateStateModelStatesOutput FullUpdateStateModelStatesSync()
        {
            // A new client is built for each call. Every state input in the collection is sent
            // together in one request.
            Proxy.LightweightBusinessObjects.StateModelManagementClient proxy = new Proxy.LightweightBusinessObjects.StateModelManagementClient();
            // A null or empty collection is forwarded unchanged, with no check here. The result is
            // determined by the service.
            return proxy.FullUpdateStateModelStates(this);
        }
    }
}
