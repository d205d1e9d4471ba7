using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.RuleManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.RuleManagement.InputObjects
{
    /// <summary>
    /// Input object for AddRuleRelations
    /// </summary>
    public class AddRuleRelationsInput: BaseInput
    {
        /// <summary>
        /// The Rule whose relations will be created.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Rule Rule { get; set; }
        
        /// <summary>
        /// The collection of relations to be added
        /// </summary>
        public EntityRelationCollection Relations { get; set; }
        
        /// <summary>
        /// Synchronous call for AddRuleRelations service
        /// </summary>
        /// <returns>The output of the operation, denoted by the AddRuleRelationsOutput object.</returns>
        public AddRuleRelationsOutput AddRuleRelationsSync()
        {
            // The Rule and the Relations collection are sent together to AddRuleRelations. A new
            // RuleManagementClient is built for each call, and the thread waits until the
            // AddRuleRelationsOutput is returned.
            RuleManagementClient target = new RuleManagementClient();
            return target.AddRuleRelations(this);
        }
    }
}
