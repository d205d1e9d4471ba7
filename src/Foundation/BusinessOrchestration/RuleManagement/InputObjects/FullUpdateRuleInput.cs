using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.RuleManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.RuleManagement.InputObjects
{
    /// <summary>
    /// Input object for FullUpdateRule
    /// </summary>
    public class FullUpdateRuleInput: BaseInput
    {
        /// <summary>
        /// The Rule that will be updated.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Rule Rule { get; set; }
        
        /// <summary>
        /// Collection of relations to add.
        /// </summary>
        public EntityRelationCollection RelationsToAdd { get; set; }
        
        /// <summary>
        /// Collection of relations to remove.
        /// </summary>
        public EntityRelationCollection RelationsToRemove { get; set; }
        
        /// <summary>
        /// Collection of relations to update.
        /// </summary>
        public EntityRelationCollection RelationsToUpdate { get; set; }
        
        /// <summary>
        /// Collection of attributes to add or update.
        /// </summary>
        public AttributeCollection AttributesToAddorUpdate { get; set; }
        
        /// <summary>
        /// Collection of attributes to remove.
        /// </summary>
        public Collection<string> AttributeNamesToRemove { get; set; }
        
        /// <summary>
        /// Collection of attachments (fullpath, filename) to add.
        /// </summary>
        public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }
        
        /// <summary>
        /// Collection of attachments to remove.
        /// </summary>
        public EntityDocumentationCollection AttachmentsToRemove { get; set; }
        
        /// <summary>
        /// Synchronous call for FullUpdateRule service
        /// </summary>
        /// <returns>The output of the operation, denoted by the FullUpdateRuleOutput object.</returns>
        public FullUpdateRuleOutput FullUpdateRuleSync()
        {
            // All eight collections on this input go to the service in one FullUpdateRule call
            // rather than as separate requests. Null and empty collections are sent as they are;
            // the client does not drop, merge or deduplicate entries, so an item listed in both
            // add and remove reaches the service unchanged. A new RuleManagementClient is created
            // per call and the method blocks for the FullUpdateRuleOutput.
            RuleManagementClient target = new RuleManagementClient();
            return target.FullUpdateRule(this);
        }
    }
}
