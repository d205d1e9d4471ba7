/*
 * Carries a step and a filter collection and sends them synchronously through the flow management
 * proxy client to load that step's service contexts, returning the client's output. Filters is
 * given no default here, so an unset value is sent as null.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Class LoadStepServiceContextsInput.
    /// </summary>
    public class LoadStepServiceContextsInput : BaseInput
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
        /// LoadStepServiceContexts Sync Method.
        /// </summary>
        /// <returns>LoadStepServiceContextsOutput</returns>
        public LoadStepServiceContextsOutput LoadStepServiceContextsSync()
        {
            // Each call constructs its own client and keeps no reference to it after returning.
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.LoadStepServiceContexts(this);
        }

    }
}
