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
    /// Input object for the update flow steps orchestration
    /// </summary>
    public class UpdateFlowStepsInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the flow
        /// </summary>
        public Flow Flow { get; set; }
        /// <summary>
        /// Gets or sets the flow steps to update
        /// </summary>
        public FlowStepCollection FlowSteps { get; set; }
        #endregion

        /// <summary>
        /// Invokes the Update flow steps orchestration synchronously.
        /// </summary>
        /// <returns>
        /// <see cref="UpdateFlowStepsOutput"/> with the output of the function. Can error if any of the flow steps arent associated with the flow specified.
        /// </returns>
        public UpdateFlowStepsOutput UpdateFlowStepsSync()
        {
            // A new proxy is built for this update request.
            Proxy.LightweightBusinessObjects.FlowManagementClient client = new Proxy.LightweightBusinessObjects.FlowManagementClient();
            // Each flow step in FlowSteps must already be associated with the Flow, or the service
            // may reject the update.
            return client.UpdateFlowSteps(this);
        }
    }
}
