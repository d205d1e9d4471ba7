using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for CreateStateModel
    /// </summary>
    public class CreateStateModelInput : BaseInput
    {
        /// <summary>
        /// StateModel
        /// </summary>
        public StateModel StateModel { get; set; }

        /// <summary>
        /// Executes the synchronous operation CreateStateModel on Foundation.BusinessOrchestration.StateModelsManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class CreateStateModelOutput</returns>
        public OutputObjects.CreateStateModelOutput CreateStateModelSync()
        {
            // A new client is built for each call, so a create request never reuses a channel from
            // an earlier operation.
            Proxy.LightweightBusinessObjects.StateModelManagementClient proxy = new Proxy.LightweightBusinessObjects.StateModelManagementClient();
            // StateModel is sent as set. The created model comes back in the output, so read it
            // from there rather than from the instance that was sent.
            return proxy.CreateStateModel(this);
        }
    }
}
