using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.RuleManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.RuleManagement.InputObjects
{
    /// <summary>
    /// Input object for UnterminateRule
    /// </summary>
    public class UnterminateRuleInput: BaseInput
    {
        /// <summary>
        /// The Rule to be unterminated.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Rule Rule { get; set; }
        
        /// <summary>
        /// Synchronous call for UnterminateRule service
        /// </summary>
        /// <returns>The output of the operation, denoted by the UnterminateRuleOutput object.</returns>
        public UnterminateRuleOutput UnterminateRuleSync()
        {
            // A fresh RuleManagementClient is created for the call and the Rule on this input is
            // sent to UnterminateRule. The call blocks the current thread until the
            // UnterminateRuleOutput comes back.
            RuleManagementClient target = new RuleManagementClient();
            return target.UnterminateRule(this);
        }
    }
}
