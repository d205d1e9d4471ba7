using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.RuleManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.RuleManagement.InputObjects
{
    /// <summary>
    /// Input object for UpdateRule
    /// </summary>
    public class UpdateRuleInput: BaseInput
    {
        /// <summary>
        /// The Rule that is being updated.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Rule Rule { get; set; }
        
        /// <summary>
        /// Synchronous call for UpdateRule service
        /// </summary>
        /// <returns>The output of the operation, denoted by the UpdateRuleOutput object.</returns>
        public UpdateRuleOutput UpdateRuleSync()
        {
            // A new RuleManagementClient is created on every call, so no client or channel state
            // is shared between calls. The whole input object, including the Rule, is passed to
            // the service, and the call blocks until the UpdateRuleOutput comes back.
            RuleManagementClient target = new RuleManagementClient();
            return target.UpdateRule(this);
        }
    }
}
