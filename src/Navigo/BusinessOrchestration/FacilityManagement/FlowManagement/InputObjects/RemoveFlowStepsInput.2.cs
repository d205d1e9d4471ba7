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
    /// Input object for the remove flow steps orchestration
    /// </summary>
    public class RemoveFlowStepsInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the flow
        /// </summary>
        public Flow Flow { get; set; }
        /// <summary>
        /// Gets or sets the flow steps to remove
        /// </summary>
        public FlowStepCollection FlowSteps { get; set; }
        #endregion
        /// <summary>
        /// Invokes the remove flow steps orchestration synchronously.
        /// </summary>
        /// <returns>
        /// <see cref="RemoveFlowStepsOutput"/> with the output of the function. Can error if any of the rows arent associated with the flow specified.
        /// </returns>
        public RemoveFlowStepsOutput RemoveFlowStepsSync()
        {
            // A new proxy is built for this remove request.
            Proxy.LightweightBusinessObjects.FlowManagementClient client = new Proxy.LightweightBusinessObjects.FlowManagementClient();
            // Steps that are not on the Flow can cause an error, so a repeated removal of the same
            // steps is not guaranteed to succeed.
            return client.RemoveFlowSteps(this);
        }

    }
}
