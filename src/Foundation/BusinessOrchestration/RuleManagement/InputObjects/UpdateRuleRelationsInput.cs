using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.RuleManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.RuleManagement.InputObjects
{
    /// <summary>
    /// Input object for UpdateRuleRelations
    /// </summary>
    public class UpdateRuleRelationsInput: BaseInput
    {
        /// <summary>
        /// The Rule whose relations will be updated.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Rule Rule { get; set; }
        
        /// <summary>
        /// The collection of relations to be updated
        /// </summary>
        public EntityRelationCollection Relations { get; set; }
        
        /// <summary>
        /// Synchronous call for UpdateRuleRelations service
        /// </summary>
        /// <returns>The output of the operation, denoted by the UpdateRuleRelationsOutput object.</returns>
        public UpdateRuleRelationsOutput UpdateRuleRelationsSync()
        {
            // The Rule and the Relations to update are sent together in one request. Each call
            // creates its own RuleManagementClient and blocks until the UpdateRuleRelationsOutput
            // comes back from the service.
            RuleManagementClient target = new RuleManagementClient();
            return target.UpdateRuleRelations(this);
        }
    }
}
