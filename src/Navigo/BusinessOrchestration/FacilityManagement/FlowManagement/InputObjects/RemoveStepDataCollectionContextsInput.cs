using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Input class that manages to Remove StepDataCollectionContexts
    /// </summary>
    public class RemoveStepDataCollectionContextsInput : BaseInput
    {
        /// <summary>
        /// The step
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// The DataCollectionContexts to Remove
        /// </summary>
        public NgpDataSet DataCollectionContextsToRemove { get; set; }

        /// <summary>
        /// RemoveStepDataCollectionContexts Sync Method.
        /// </summary>
        /// <returns>RemoveStepDataCollectionContextsOutput</returns>
        public RemoveStepDataCollectionContextsOutput RemoveStepDataCollectionContextsSync()
        {
            // The file path differs from its namespace, but the namespace matches the other
            // inputs, so callers reach it the same way. Each call makes a new client. The
            // NgpDataSet holding the contexts to remove is sent as it stands, with null or empty
            // values passed through unchanged.
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.RemoveStepDataCollectionContexts(this);
        }
    }
}
