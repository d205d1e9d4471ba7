using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for AddStateModelStates
    /// </summary>
    public class AddStateModelStatesInput : BaseInput
	{
        /// <summary>
        /// StateModel
        /// </summary>
        public StateModel StateModel { get; set; }

        /// <summary>
        /// StateModelStates
        /// </summary>
        public StateModelStateCollection StateModelStates { get; set; }

        /// <summary>
        /// Executes the synchronous operation AddStateModelStates on Foundation.BusinessOrchestration.StateModelsManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class AddStateModelStatesOutput</returns>
		public OutputObjects.AddStateModelStatesOutput AddStateModelStatesSync()
		{
			// A new client is built for each call. StateModel and StateModelStates are both sent
			// in this single request.
			Proxy.LightweightBusinessObjects.StateModelManagementClient proxy = new Proxy.LightweightBusinessObjects.StateModelManagementClient();
			// The states are sent together in one call rather than one request per state. The
			// resulting StateModel comes back in the output.
			return proxy.AddStateModelStates(this);
		}
	}
}
