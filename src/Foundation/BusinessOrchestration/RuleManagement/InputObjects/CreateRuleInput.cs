using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.RuleManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.RuleManagement.InputObjects
{
    /// <summary>
    /// Input object for CreateRule
    /// </summary>
    public class CreateRuleInput: BaseInput
    {
        /// <summary>
        /// The new Rule to be created.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Rule Rule { get; set; }
        
        /// <summary>
        /// Synchronous call for CreateRule service
        /// </summary>
        /// <returns>The output of the operation, denoted by the CreateRuleOutput object.</returns>
        public CreateRuleOutput CreateRuleSync()
        {
            // Each call creates its own RuleManagementClient and sends this whole input, with the
            // new Rule, to CreateRule. The thread waits for the CreateRuleOutput, so calling this
            // from a UI thread holds that thread for the round trip.
            RuleManagementClient target = new RuleManagementClient();
            return target.CreateRule(this);
        }
    }
}
