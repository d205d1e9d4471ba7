/*
 * Carries a step and a data set naming the service contexts to remove, and sends them
 * synchronously through the flow management proxy client, returning that client's output. The data
 * set is passed as the caller set it; this class neither builds nor inspects its rows.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Class RemoveStepServiceContextsInput.
    /// </summary>
    public class RemoveStepServiceContextsInput : BaseInput
    {
        /// <summary>
        /// The step
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// The service contexts to remove
        /// </summary>
        public NgpDataSet ServiceContextsToRemove { get; set; }
        
        /// <summary>
        /// RemoveStepServiceContexts Sync Method.
        /// </summary>
        /// <returns>RemoveStepServiceContextsOutput</returns>
        public RemoveStepServiceContextsOutput RemoveStepServiceContextsSync()
        {
            // A fresh client is created for this call alone and is not kept afterwards.
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.RemoveStepServiceContexts(this);
        }

    }
}
