using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;


namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Input object for the add sub flows orchestration
    /// </summary>
    public class AddSubFlowsInput : BaseInput
    {
        //<summary>
        //Flow the sub flows will be associated with
        //</summary>
        public Flow Flow { get; set; }
        //<summary>
        //Collection of sub flows to associate
        //</summary>
        public SubFlowCollection SubFlows { get; set; }
        /// <summary>
        /// Invokes the Add Sub Flows orchestration synchronously.
        /// </summary>
        /// <returns>
        /// <see cref="AddSubFlowsOutput"/> with the output of the function. Can error if any of the sub flows are already associated with the flow.
        /// </returns>
        public AddSubFlowsOutput AddSubFlowsSync()
        {
            // A separate client is created for this add request.
            Proxy.LightweightBusinessObjects.FlowManagementClient client = new Proxy.LightweightBusinessObjects.FlowManagementClient();
            // Flow and SubFlows are sent together. Per the return remarks, the call can fail if
            // any of the sub flows is already associated with the flow, so re-adding the same
            // collection is not idempotent.
            return client.AddSubFlows(this);
        }
    }
}
