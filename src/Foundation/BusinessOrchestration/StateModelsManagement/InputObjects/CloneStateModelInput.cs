using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input class for CloneStateModel
    /// </summary>
    public class CloneStateModelInput : BaseInput
    {
        /// <summary>
        /// The Source
        /// </summary>
        public StateModel Source { get; set; }

        /// <summary>
        /// A collection with Targets to clone
        /// </summary>
        public StateModelCollection Targets { get; set; }

        /// <summary>
        /// Executes the synchronous operation CloneStateModel on Foundation.BusinessOrchestration.StateModelsManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class CloneStateModelOutput</returns>
        public OutputObjects.CloneStateModelOutput CloneStateModelSync()
        {
            // A new client is built for each call. Source and every model in Targets are sent
            // together in one request.
            Proxy.LightweightBusinessObjects.StateModelManagementClient proxy = new Proxy.LightweightBusinessObjects.StateModelManagementClient();
            // All the targets are handled through one call rather than one request each. Neither
            // Source nor Targets is checked for null here.
            return proxy.CloneStateModel(this);
        }
    }
}
