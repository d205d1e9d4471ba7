using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Input class that manages to Remove StepAreas
    /// </summary>
    public class RemoveStepAreasInput : BaseInput
    {
        /// <summary>
        /// The step
        /// </summary>
        public Step Step { get; set; }
        /// <summary>
        /// The list of areas to remove
        /// </summary>
        public StepAreaCollection StepAreas { get; set; }

        /// <summary>
        /// RemoveStepAreas Sync Method.
        /// </summary>
        /// <returns>RemoveStepAreasOutput</returns>
        public RemoveStepAreasOutput RemoveStepAreasSync()
        {
            // A fresh client is made for every call, and the call blocks until the service
            // answers. Step and StepAreas go to the service as they stand. Nothing here checks
            // that the areas listed belong to the step, and a null or empty collection reaches the
            // service unchanged.
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.RemoveStepAreas(this);
        }
    }
}
