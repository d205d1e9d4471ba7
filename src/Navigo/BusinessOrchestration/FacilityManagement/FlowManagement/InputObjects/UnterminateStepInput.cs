/*
 * Wraps a step in a request for the flow management proxy client's synchronous unterminate call
 * and returns that client's output. It has the same shape as TerminateStepInput, with Step as its
 * only declared property.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Class UnterminateStepInput.
    /// </summary>
    public class UnterminateStepInput : BaseInput
    {
        /// <summary>
        /// The step
        /// </summary>
        public Step Step { get; set; }
        
        /// <summary>
        /// UnterminateStep Sync Method.
        /// </summary>
        /// <returns>UnterminateStepOutput</returns>
        public UnterminateStepOutput UnterminateStepSync()
        {
            // Each call builds a new client rather than reusing one held on the instance.
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.UnterminateStep(this);
        }

    }
}
