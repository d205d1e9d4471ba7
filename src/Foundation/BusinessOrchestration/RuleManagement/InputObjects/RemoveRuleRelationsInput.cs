using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.RuleManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.RuleManagement.InputObjects
{
    /// <summary>
    /// Input object for RemoveRuleRelations
    /// </summary>
    public class RemoveRuleRelationsInput: BaseInput
    {
        /// <summary>
        /// The Rule whose relations will be removed.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Rule Rule { get; set; }
        
        /// <summary>
        /// The collection of relations to be removed
        /// </summary>
        public EntityRelationCollection Relations { get; set; }
        
        /// <summary>
        /// Synchronous call for RemoveRuleRelations service
        /// </summary>
        /// <returns>The output of the operation, denoted by the RemoveRuleRelationsOutput object.</returns>
        public RemoveRuleRelationsOutput RemoveRuleRelationsSync()
        {
            // The Rule and the Relations to remove travel together in this input. A fresh
            // RuleManagementClient is created per call and the method blocks until the
            // RemoveRuleRelationsOutput is returned.
            RuleManagementClient target = new RuleManagementClient();
            return target.RemoveRuleRelations(this);
        }
    }
}
