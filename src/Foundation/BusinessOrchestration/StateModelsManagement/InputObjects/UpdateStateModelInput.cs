using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for UpdateStateModel
    /// </summary>
    public class UpdateStateModelInput : BaseInput
    {
        /// <summary>
        /// StateModel
        /// </summary>
        public StateModel StateModel { get; set; }

        /// <summary>
        /// Executes the synchronous operation UpdateStateModel on Foundation.BusinessOrchestration.StateModelsManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class UpdateStateModelOutput</returns>
        public OutputObjects.UpdateStateModelOutput UpdateStateModelSync()
        {
            // A new client is built for each call, so updates made from separate inputs never
            // share a channel.
            Proxy.LightweightBusinessObjects.StateModelManagementClient proxy = new Proxy.LightweightBusinessObjects.StateModelManagementClient();
            // The updated model comes back in the output. Use that returned StateModel, not the
            // instance sent, for any later operations.
            return proxy.UpdateStateModel(this);
        }
    }
}
