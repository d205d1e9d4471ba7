using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for RemoveStateModelStateAttributes
    /// </summary>
    public class RemoveStateModelStateAttributesInput : BaseInput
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
        /// Executes the synchronous operation RemoveStateModelStateAttributes on Foundation.BusinessOrchestration.StateModelsManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class RemoveStateModelStateAttributesOutput</returns>
        public OutputObjects.RemoveStateModelStateAttributesOutput RemoveStateModelStateAttributesSync()
        {
            // A new client is built for each call. StateModelState and Attributes are both sent in
            // the same request.
            Proxy.LightweightBusinessObjects.StateModelManagementClient proxy = new Proxy.LightweightBusinessObjects.StateModelManagementClient();
            // All the listed attributes are removed through one call rather than one request each.
            // Nothing is checked here before the input is sent.
            return proxy.RemoveStateModelStateAttributes(this);
        }
    }
}
