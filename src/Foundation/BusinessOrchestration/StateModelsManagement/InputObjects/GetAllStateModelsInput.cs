namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for GetAllStateModels
    /// </summary>
    public class GetAllStateModelsInput : BaseInput
    {
        /// <summary>
        /// Whether to include the state models attached to an entity type (enumeration is STA).
        /// </summary>
        public bool IncludeAttachedToEntityType { get; set; }

        /// <summary>
        /// Whether to include the layout.
        /// </summary>
        public bool IsToIncludeLayout { get; set; }

        /// <summary>
        /// Executes the synchronous operation GetAllStateModels on Foundation.BusinessOrchestration.StateModelsManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class GetAllStateModelsOutput</returns>
        public OutputObjects.GetAllStateModelsOutput GetAllStateModelsSync()
        {
            // A new client is built for each call. IncludeAttachedToEntityType and
            // IsToIncludeLayout are both false when they are not set.
            Proxy.LightweightBusinessObjects.StateModelManagementClient proxy = new Proxy.LightweightBusinessObjects.StateModelManagementClient();
            // Blocks until the service returns the full collection of state models, which is then
            // read from StateModels on the output.
            return proxy.GetAllStateModels(this);
        }
    }
}
