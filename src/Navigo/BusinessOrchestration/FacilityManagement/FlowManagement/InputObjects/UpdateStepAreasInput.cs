using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Input class that manages to Update StepAreas
    /// </summary>
    public class UpdateStepAreasInput : BaseInput
    {
        /// <summary>
        /// The step
        /// </summary>
        public Step Step { get; set; }
        /// <summary>
        /// The list of areas to update
        /// </summary>
        public StepAreaCollection StepAreas { get; set; }

        /// <summary>
        /// UpdateStepAreas Sync Method.
        /// </summary>
        /// <returns>UpdateStepAreasOutput</returns>
        public UpdateStepAreasOutput UpdateStepAreasSync()
        {
            // The name here is written relative to the namespace, unlike most of the other files,
            // but it points to the same FlowManagementClient. A new client is made on each call.
            // Step and StepAreas are sent as they stand, with no check on this side.
            Proxy.LightweightBusinessObjects.FlowManagementClient client = new Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.UpdateStepAreas(this);
        }
    }
}
