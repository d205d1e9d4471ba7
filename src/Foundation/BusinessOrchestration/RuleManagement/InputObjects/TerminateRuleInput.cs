using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.RuleManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.RuleManagement.InputObjects
{
    /// <summary>
    /// Input object for TerminateRule
    /// </summary>
    public class TerminateRuleInput: BaseInput
    {
        /// <summary>
        /// The Rule to be terminated.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Rule Rule { get; set; }
        
        /// <summary>
        /// Synchronous call for TerminateRule service
        /// </summary>
        /// <returns>The output of the operation, denoted by the TerminateRuleOutput object.</returns>
        public TerminateRuleOutput TerminateRuleSync()
        {
            // Each call builds its own RuleManagementClient and passes this input with the Rule to
            // terminate. The method is synchronous and returns only after the TerminateRuleOutput
            // arrives from the service.
            RuleManagementClient target = new RuleManagementClient();
            return target.TerminateRule(this);
        }
    }
}
