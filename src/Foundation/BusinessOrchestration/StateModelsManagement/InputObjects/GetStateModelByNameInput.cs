namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for GetStateModelByName
    /// </summary>
    public class GetStateModelByNameInput : BaseInput
    {
        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Whether to include the layout.
        /// </summary>
        public bool IsToIncludeLayout { get; set; }

        /// <summary>
        /// Executes the synchronous operation GetStateModelByName on Foundation.BusinessOrchestration.StateModelsManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class GetStateModelByNameOutput</returns>
        public OutputObjects.GetStateModelByNameOutput GetStateModelByNameSync()
        {
            // A new client is built for each call. Name and IsToIncludeLayout are both sent
            // exactly as they are set.
            Proxy.LightweightBusinessObjects.StateModelManagementClient proxy = new Proxy.LightweightBusinessObjects.StateModelManagementClient();
            // IsToIncludeLayout is false unless the caller sets it. A null or empty Name is
            // forwarded without any check here.
            return proxy.GetStateModelByName(this);
        }
    }
}
