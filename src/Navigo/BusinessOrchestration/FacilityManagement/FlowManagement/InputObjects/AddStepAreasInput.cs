using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Input class that manages to Add StepAreas
    /// </summary>
    public class AddStepAreasInput : BaseInput
    {
        /// <summary>
        /// The step
        /// </summary>
        public Step Step { get; set; }
        /// <summary>
        /// The list of areas to add
        /// </summary>
        public StepAreaCollection StepAreas { get; set; }

        /// <summary>
        /// AddStepAreas Sync Method.
        /// </summary>
        /// <returns>AddAreasToStepOutput</returns>
        public AddAreasToStepOutput AddStepAreasSync()
        {
            // This method returns AddAreasToStepOutput, so its return type does not follow the
            // input's own naming. Each call makes a new client and blocks until the reply comes.
            // Step and StepAreas are sent unchecked, and empty or duplicate areas pass through as
            // given.
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.AddStepAreas(this);
        }
    }
}
