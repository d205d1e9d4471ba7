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
    /// Input object for the update sub flows orchestration
    /// </summary>
    public class UpdateSubFlowsInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the flow
        /// </summary>
        public Flow Flow { get; set; }
        /// <summary>
        /// Gets or sets the sub flows to update
        /// </summary>
        public SubFlowCollection SubFlows { get; set; }
        #endregion

        /// <summary>
        /// Invokes the Update sub flows orchestration synchronously.
        /// </summary>
        /// <returns>
        /// <see cref="UpdateSubFlowsOutput"/> with the output of the function. Can error if any of the rows arent associated with the flow specified.
        /// </returns>
        public UpdateSubFlowsOutput UpdateSubFlowsSync()
        {
            // A separate client is created for this update request.
            Proxy.LightweightBusinessObjects.FlowManagementClient client = new Proxy.LightweightBusinessObjects.FlowManagementClient();
            // Every sub flow in SubFlows must already belong to the given Flow. The return remarks
            // say the call can error for rows that are not associated with it.
            return client.UpdateSubFlows(this);
        }
    }
}
