/*
 * Pairs a step with a filter collection and hands both, in one request object, to the flow
 * management proxy client's synchronous time constraints load, returning that client's output.
 * Neither property is set or checked here, so the caller decides what is sent.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Class LoadTimeConstraintsContextInput.
    /// </summary>
    public class LoadTimeConstraintsContextInput : BaseInput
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
        /// LoadTimeConstraintsContext Sync Method.
        /// </summary>
        /// <returns>LoadTimeConstraintsContextOutput</returns>
        public LoadTimeConstraintsContextOutput LoadTimeConstraintsContextSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            // Returns only after the client call completes, passing its result back unchanged.
            return client.LoadTimeConstraintsContext(this);
        }

    }
}
