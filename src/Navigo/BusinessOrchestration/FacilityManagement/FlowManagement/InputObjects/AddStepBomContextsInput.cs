using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Input class that manages to Add Step BomContexts
    /// </summary>
    public class AddStepBomContextsInput : BaseInput
    {
        /// <summary>
        /// The step
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// The BomContexts to add
        /// </summary>
        public NgpDataSet BomContextsToAdd { get; set; }

        /// <summary>
        /// AddStepBomContexts Sync Method.
        /// </summary>
        /// <returns>AddStepBomContextsOutput</returns>
        public AddStepBomContextsOutput AddStepBomContextsSync()
        {
            // A new client is created for each call, and the call blocks until the service
            // answers. BomContextsToAdd is sent unchecked, as the NgpDataSet it holds at the time
            // of the call. A null or empty set reaches the service unchanged, along with Step.
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.AddStepBomContexts(this);
        }
    }
}
