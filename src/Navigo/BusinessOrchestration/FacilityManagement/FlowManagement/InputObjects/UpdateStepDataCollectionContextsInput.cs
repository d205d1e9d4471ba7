using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Input class that manages to Update StepDataCollectionContexts
    /// </summary>
    public class UpdateStepDataCollectionContextsInput : BaseInput
    {
        /// <summary>
        /// The step
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// The DataCollectionContexts to update
        /// </summary>
        public NgpDataSet DataCollectionContextsToUpdate { get; set; }

        /// <summary>
        /// UpdateStepDataCollectionContexts Sync Method.
        /// </summary>
        /// <returns>UpdateStepDataCollectionContextsOutput</returns>
        public UpdateStepDataCollectionContextsOutput UpdateStepDataCollectionContextsSync()
        {
            // The namespace matches the other inputs even though the file sits in another folder.
            // Each call creates a fresh client and waits for the service.
            // DataCollectionContextsToUpdate goes out as the NgpDataSet it holds at the time of
            // the call, with no check on this side.
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.UpdateStepDataCollectionContexts(this);
        }
    }
}
