using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Input class that manages to load StepBomContexts
    /// </summary>
    public class LoadStepBomContextsInput : BaseInput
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
        /// LoadStepBomContexts Sync Method.
        /// </summary>
        /// <returns>LoadStepBomContextsOutput</returns>
        public LoadStepBomContextsOutput LoadStepBomContextsSync()
        {
            // Each call creates a new client and waits for the service. Step and Filters are sent
            // as given. A null or empty FilterCollection passes through unchanged, so the service
            // decides whether it means no filtering, and which BOM contexts come back.
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.LoadStepBomContexts(this);
        }
    }
}
