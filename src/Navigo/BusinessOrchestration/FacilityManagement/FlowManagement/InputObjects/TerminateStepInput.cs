/*
 * Wraps the step to terminate in a request and sends it synchronously through the flow management
 * proxy client, returning the client's output. Step is the only property declared here.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Class TerminateStepInput.
    /// </summary>
    public class TerminateStepInput : BaseInput
    {
        /// <summary>
        /// The step
        /// </summary>
        public Step Step { get; set; }
        
        /// <summary>
        /// TerminateStep Sync Method.
        /// </summary>
        /// <returns>TerminateStepOutput</returns>
        public TerminateStepOutput TerminateStepSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            // The whole instance, with any members inherited from BaseInput, is the request
            // argument.
            return client.TerminateStep(this);
        }

    }
}
