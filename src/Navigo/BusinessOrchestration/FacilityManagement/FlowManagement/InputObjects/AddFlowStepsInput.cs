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
    /// Input object for the add flow steps orchestration
    /// </summary>
    public class AddFlowStepsInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the flow
        /// </summary>
        public Flow Flow { get; set; }
        /// <summary>
        /// Gets or sets the flow steps to add
        /// </summary>
        public FlowStepCollection FlowSteps { get; set; }
        #endregion

        /// <summary>
        /// Invokes the Add flow steps orchestration synchronously.
        /// </summary>
        /// <returns>
        /// <see cref="AddFlowStepsOutput"/> with the output of the function. Can error if any of the flow steps are already associated with the flow.
        /// </returns>
        public AddFlowStepsOutput AddFlowStepsSync()
        {
            // A new proxy is built for this add request.
            Proxy.LightweightBusinessObjects.FlowManagementClient client = new Proxy.LightweightBusinessObjects.FlowManagementClient();
            // FlowSteps already linked to the Flow can make this call error, so duplicates should
            // be filtered out before sending.
            return client.AddFlowSteps(this);
        }
    }
}
