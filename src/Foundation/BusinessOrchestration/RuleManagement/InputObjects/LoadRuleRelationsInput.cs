using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.RuleManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.RuleManagement.InputObjects
{
    /// <summary>
    /// Input object for LoadRuleRelations
    /// </summary>
    public class LoadRuleRelationsInput: BaseInput
    {
        /// <summary>
        /// The Rule whose relations will be loaded
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Rule Rule { get; set; }
        
        /// <summary>
        /// Indicates that the relations to be loaded will also consider the input's Rule as the Relation's source. By default is set to true
        /// </summary>
        public bool IsSource { get; set; }
        
        /// <summary>
        /// Indicates that the relations to be loaded will also consider the input's Rule as the Relation's target. By default is set to true
        /// </summary>
        public bool IsTarget { get; set; }
        
        /// <summary>
        /// Names of the relation types. Only relations of the given types will be loaded.
        /// </summary>
        public Collection<string> RelationTypeNames { get; set; }
        
        /// <summary>
        /// Collection of EntityTypes. When this collection is filled only relations to entities of the given types will be loaded.
        /// </summary>
        public EntityTypeCollection RelatedEntityTypes { get; set; }
        
        /// <summary>
        /// Collection of Entities. If this collection is filled, only relations related to the given Entities will be loaded.
        /// </summary>
        public EntityCollection RelatedEntities { get; set; }
        
        /// <summary>
        /// Number of levels of related objects that will be loaded. By configuring this property, related objects will have their relations loaded with the given depth.
        /// </summary>
        public int LevelsToLoad { get; set; }
        
        /// <summary>
        /// Synchronous call for LoadRuleRelations service
        /// </summary>
        /// <returns>The output of the operation, denoted by the LoadRuleRelationsOutput object.</returns>
        public LoadRuleRelationsOutput LoadRuleRelationsSync()
        {
            // IsSource and IsTarget are plain bools, so on a new instance both are false, not the
            // true their comments describe, and LevelsToLoad is 0; set them before calling if the
            // documented defaults are wanted. The filter collections are sent as set, nulls
            // included. A new RuleManagementClient is created per call and the method blocks for
            // the LoadRuleRelationsOutput.
            RuleManagementClient target = new RuleManagementClient();
            return target.LoadRuleRelations(this);
        }
    }
}
