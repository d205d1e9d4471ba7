using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Input class that manages to Add Step Data Collection contexts
    /// </summary>
    public class AddStepDataCollectionContextsInput : BaseInput
    {
        /// <summary>
        /// The step
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// The DataCollectionContexts to add
        /// </summary>
        public NgpDataSet DataCollectionContextsToAdd { get; set; }

        /// <summary>
        /// AddStepDataCollectionContexts Sync Method.
        /// </summary>
        /// <returns>AddStepDataCollectionContextsOutput</returns>
        public AddStepDataCollectionContextsOutput AddStepDataCollectionContextsSync()
        {
            // This file lives in a different project folder but keeps the same namespace, so
            // callers use it in the same way as the other inputs. A new client is made for each
            // call. DataCollectionContextsToAdd is sent unchecked, as the NgpDataSet it holds at
            // the time of the call.
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.AddStepDataCollectionContexts(this);
        }
    }
}
