using Torvonix.Foundation.BusinessOrchestration.RuleManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.RuleManagement.InputObjects
{
    /// <summary>
    /// Input object for GetRuleByName
    /// </summary>
    public class GetRuleByNameInput: BaseInput
    {
        /// <summary>
        /// The name of the desired Rule.
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// Synchronous call for GetRuleByName service
        /// </summary>
        /// <returns>The output of the operation, denoted by the GetRuleByNameOutput object.</returns>
        public GetRuleByNameOutput GetRuleByNameSync()
        {
            // Name is passed through unchanged, with no trimming or null check on the client side.
            // A new RuleManagementClient is created for each call, and the method waits for
            // GetRuleByNameOutput.
            RuleManagementClient target = new RuleManagementClient();
            return target.GetRuleByName(this);
        }
    }
}
