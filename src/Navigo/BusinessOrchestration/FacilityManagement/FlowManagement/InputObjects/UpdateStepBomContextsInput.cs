using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Input class that manages to Update StepBomContexts
    /// </summary>
    public class UpdateStepBomContextsInput : BaseInput
    {
        /// <summary>
        /// The step
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// The BomContexts to update
        /// </summary>
        public NgpDataSet BomContextsToUpdate { get; set; }

        /// <summary>
        /// UpdateStepBomContexts Sync Method.
        /// </summary>
        /// <returns>UpdateStepBomContextsOutput</returns>
        public UpdateStepBomContextsOutput UpdateStepBomContextsSync()
        {
            // A fresh client is made for each call, and the call blocks until the reply comes
            // back. BomContextsToUpdate and Step are sent as they stand. Null or empty values are
            // not checked on this side, and the service decides what is updated.
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.UpdateStepBomContexts(this);
        }
    }
}
