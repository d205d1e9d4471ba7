using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Input object to the Update step orchestration
    /// </summary>
    public class UpdateStepInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the step
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// Invokes Update step orchestration synchronously.
        /// </summary>
        /// <returns>
        /// <see cref="UpdateStepOutput"/> with the updated step
        /// </returns>
        public UpdateStepOutput UpdateStepSync()
        {
            // A new client per call.
            Proxy.LightweightBusinessObjects.FlowManagementClient client = new Proxy.LightweightBusinessObjects.FlowManagementClient();
            // Only the Step is sent, so whatever state that object holds is what the service
            // receives. The updated step is returned in the output.
            return client.UpdateStep(this);
        }
    }
}
