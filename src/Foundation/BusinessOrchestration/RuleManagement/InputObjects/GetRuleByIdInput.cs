using Torvonix.Foundation.BusinessOrchestration.RuleManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.RuleManagement.InputObjects
{
    /// <summary>
    /// Input object for GetRuleById
    /// </summary>
    public class GetRuleByIdInput: BaseInput
    {
        /// <summary>
        /// The Id of the desired Rule.
        /// </summary>
        public long Id { get; set; }
        
        /// <summary>
        /// Synchronous call for GetRuleById service
        /// </summary>
        /// <returns>The output of the operation, denoted by the GetRuleByIdOutput object.</returns>
        public GetRuleByIdOutput GetRuleByIdSync()
        {
            // Id is a long with no client-side check, so zero or a negative value is sent as is. A
            // fresh RuleManagementClient is made per call and the call blocks for the reply.
            RuleManagementClient target = new RuleManagementClient();
            return target.GetRuleById(this);
        }
    }
}
