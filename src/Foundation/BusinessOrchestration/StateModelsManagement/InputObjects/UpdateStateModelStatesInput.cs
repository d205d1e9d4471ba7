using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for UpdateStateModelStates
    /// </summary>
    public class UpdateStateModelStatesInput : BaseInput
    {
        /// <summary>
        /// StateModelStates
        /// </summary>
        public StateModelStateCollection StateModelStates { get; set; }

        /// <summary>
        /// Executes the synchronous operation UpdateStateModelStates on Foundation.BusinessOrchestration.StateModelsManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class UpdateStateModelStatesOutput</returns>
        public OutputObjects.UpdateStateModelStatesOutput UpdateStateModelStatesSync()
        {
            // A new client is built for each call. The whole collection of states is sent together
            // in a single request.
            Proxy.LightweightBusinessObjects.StateModelManagementClient proxy = new Proxy.LightweightBusinessObjects.StateModelManagementClient();
            // All the states in the collection go to the service in one call. A null collection is
            // forwarded without any check here.
            return proxy.UpdateStateModelStates(this);
        }
    }
}
