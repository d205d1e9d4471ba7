using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Input class that manages to load StepDataCollectionContexts
    /// </summary>
    public class LoadStepDataCollectionContextsInput : BaseInput
    {
        /// <summary>
        /// The step
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// The filters
        /// </summary>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// LoadStepDataCollectionContexts Sync Method.
        /// </summary>
        /// <returns>LoadStepDataCollectionContextsOutput</returns>
        public LoadStepDataCollectionContextsOutput LoadStepDataCollectionContextsSync()
        {
            // A new client is created for each call, and the call blocks until the service
            // answers. Step and Filters are sent as they stand. A null or empty FilterCollection
            // is not caught here, so the service decides which data collection contexts are
            // returned.
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.LoadStepDataCollectionContexts(this);
        }
    }
}
