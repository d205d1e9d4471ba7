using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Input class that manages to Remove StepBomContexts
    /// </summary>
    public class RemoveStepBomContextsInput : BaseInput
    {
        /// <summary>
        /// The step
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// The BomContexts to Remove
        /// </summary>
        public NgpDataSet BomContextsToRemove { get; set; }

        /// <summary>
        /// RemoveStepBomContexts Sync Method.
        /// </summary>
        /// <returns>RemoveStepBomContextsOutput</returns>
        public RemoveStepBomContextsOutput RemoveStepBomContextsSync()
        {
            // Each call makes its own client. BomContextsToRemove is sent as the NgpDataSet it
            // holds when the call is made. Nothing here checks that its rows belong to Step, and
            // null or empty input is left for the service to handle.
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.RemoveStepBomContexts(this);
        }
    }
}
