namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for GetAllStateModelsAsDataSet
    /// </summary>
    public class GetAllStateModelsAsDataSetInput : BaseInput
    {
        /// <summary>
        /// Whether to include the state models attached to an entity type (enumeration is STA).
        /// </summary>
        public bool IncludeAttachedToEntityType { get; set; }

        /// <summary>
        /// Executes the synchronous operation GetAllStateModelsAsDataSet on Foundation.BusinessOrchestration.StateModelsManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class GetAllStateModelsAsDataSetOutput</returns>
        public OutputObjects.GetAllStateModelsAsDataSetOutput GetAllStateModelsAsDataSetSync()
        {
            // A new client is built for each call. IncludeAttachedToEntityType is false unless the
            // caller sets it.
            Proxy.LightweightBusinessObjects.StateModelManagementClient proxy = new Proxy.LightweightBusinessObjects.StateModelManagementClient();
            // The result comes back as a data set in the output, not as a collection of state
            // model objects.
            return proxy.GetAllStateModelsAsDataSet(this);
        }
    }
}
