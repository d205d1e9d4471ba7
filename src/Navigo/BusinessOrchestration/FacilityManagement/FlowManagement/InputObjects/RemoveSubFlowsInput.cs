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
    /// Input object for the remove sub flows orchestration
    /// </summary>
    public class RemoveSubFlowsInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the flow
        /// </summary>
        public Flow Flow { get; set; }
        /// <summary>
        /// Gets or sets the sub flows to remove
        /// </summary>
        public SubFlowCollection SubFlows { get; set; }
        #endregion
        /// <summary>
        /// Invokes the remove sub flows orchestration synchronously.
        /// </summary>
        /// <returns>
        /// <see cref="RemoveSubFlowsOutput"/> with the output of the function. Can error if any of the rows arent associated with the flow specified.
        /// </returns>
        public RemoveSubFlowsOutput RemoveSubFlowsSync()
        {
            // A separate client is created for this remove request.
            Proxy.LightweightBusinessObjects.FlowManagementClient client = new Proxy.LightweightBusinessObjects.FlowManagementClient();
            // Removing sub flows that are not associated with the Flow can error, as the return
            // remarks say, so a second removal of the same rows may fail.
            return client.RemoveSubFlows(this);
        }

    }
}
