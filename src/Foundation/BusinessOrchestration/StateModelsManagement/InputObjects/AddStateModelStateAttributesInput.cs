using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for AddStateModelStateAttributes
    /// </summary>
    public class AddStateModelStateAttributesInput : BaseInput
    {
        /// <summary>
        /// StateModelState
        /// </summary>
        public StateModelState StateModelState { get; set; }

        /// <summary>
        /// Attributes
        /// </summary>
        public StateModelStateAttributeCollection Attributes { get; set; }

        /// <summary>
        /// Executes the synchronous operation AddStateModelStateAttributes on Foundation.BusinessOrchestration.StateModelsManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class AddStateModelStateAttributesOutput</returns>
        public OutputObjects.AddStateModelStateAttributesOutput AddStateModelStateAttributesSync()
        {
            // A new client is built for each call. The state and its new attributes travel
            // together in one request.
            Proxy.LightweightBusinessObjects.StateModelManagementClient proxy = new Proxy.LightweightBusinessObjects.StateModelManagementClient();
            // All the attributes in the collection are sent in a single call. Neither the state
            // nor the collection is checked for null before sending.
            return proxy.AddStateModelStateAttributes(this);
        }
    }
}
