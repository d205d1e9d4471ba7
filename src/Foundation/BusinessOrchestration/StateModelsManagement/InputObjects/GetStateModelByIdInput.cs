namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for GetStateModelById
    /// </summary>
    public class GetStateModelByIdInput : BaseInput
    {
        /// <summary>
        /// Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Whether to include the layout.
        /// </summary>
        public bool IsToIncludeLayout { get; set; }

        /// <summary>
        /// Executes the synchronous operation GetStateModelById on Foundation.BusinessOrchestration.StateModelsManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class GetStateModelByIdOutput</returns>
        public OutputObjects.GetStateModelByIdOutput GetStateModelByIdSync()
        {
            // A new client is built for each call. Both Id and IsToIncludeLayout travel with the
            // request.
            Proxy.LightweightBusinessObjects.StateModelManagementClient proxy = new Proxy.LightweightBusinessObjects.StateModelManagementClient();
            // IsToIncludeLayout defaults to false when not set, so a plain lookup by Id sends
            // false for it. Id defaults to zero.
            return proxy.GetStateModelById(this);
        }
    }
}
