/*
 * Bundles a step with a data set of service contexts to add and sends it synchronously through the
 * flow management proxy client, returning the client's output. Nothing here fills either property
 * in, so each holds whatever the caller set, or null.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Class AddStepServiceContextsInput.
    /// </summary>
    public class AddStepServiceContextsInput : BaseInput
    {
        /// <summary>
        /// The step
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// The service contexts to add
        /// </summary>
        public NgpDataSet ServiceContextsToAdd { get; set; }
        
        /// <summary>
        /// AddStepServiceContexts Sync Method.
        /// </summary>
        /// <returns>AddStepServiceContextsOutput</returns>
        public AddStepServiceContextsOutput AddStepServiceContextsSync()
        {
            // A new client is created on each call and is not stored, so every call stands on its
            // own.
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.AddStepServiceContexts(this);
        }

    }
}
