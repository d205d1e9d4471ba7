/*
 * Carries a step and a data set of service contexts to update, and sends them synchronously
 * through the flow management proxy client, returning its output. This property is named
 * StepServiceContextsToUpdate, unlike ServiceContextsToAdd and ServiceContextsToRemove in the
 * sibling inputs.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Class UpdateStepServiceContextsInput.
    /// </summary>
    public class UpdateStepServiceContextsInput : BaseInput
    {
        /// <summary>
        /// The step
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// The step service contexts to update
        /// </summary>
        public NgpDataSet StepServiceContextsToUpdate { get; set; }
        
        /// <summary>
        /// UpdateStepServiceContexts Sync Method.
        /// </summary>
        /// <returns>UpdateStepServiceContextsOutput</returns>
        public UpdateStepServiceContextsOutput UpdateStepServiceContextsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            // The instance itself is the request, so its current property values are what the
            // client receives.
            return client.UpdateStepServiceContexts(this);
        }

    }
}
