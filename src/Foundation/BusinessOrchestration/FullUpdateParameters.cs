/*
 * Gathers every kind of change that a full update can carry for an entity: relations and related
 * relations to add, remove or update, context tables, attributes to add or update and attribute
 * names to remove, per-relation attribute changes, and state models to add, remove or adjust.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration
{
    public class FullUpdateParameters
    {
        public EntityRelationCollection RelationsToAdd { get; set; }
        public EntityRelationCollection RelationsToRemove { get; set; }
        public EntityRelationCollection RelationsToUpdate { get; set; }
        
        public EntityContextManagerCollection  ContextTablesCollection { get; set; }

        public EntityRelationCollection RelatedRelationsToAdd { get; set; }
        public EntityRelationCollection RelatedRelationsToRemove { get; set; }
        public EntityRelationCollection RelatedRelationsToUpdate { get; set; }
        public AttributeCollection AttributesToAddOrUpdate { get; set; }
        /// <summary>
        /// Removals are given by attribute name only, while additions and updates carry full
        /// attribute objects.
        /// </summary>
        public Collection<string> AttributesNamesToRemove { get; set; }
        public AttributeCollection RelatedAttributesToAddOrUpdate { get; set; }
        public Collection<string> RelatedAttributesNamesToRemove { get; set; }
        /// <summary>
        /// Keyed by relation, so each relation appears once and all of its attribute changes are
        /// grouped under it; the same holds for the name-removal dictionary below.
        /// </summary>
        public Dictionary<EntityRelation, AttributeCollection> RelationAttributesToAddOrUpdate { get; set; }
        public Dictionary<EntityRelation, Collection<string>> RelationAttributesNamesToRemove { get; set; }
        /// <summary>
        /// Adding and adjusting take current-entity-state entries, while removal takes plain state
        /// models.
        /// </summary>
        public CurrentEntityStateCollection StateModelsToAdd { get; set; }
        public StateModelCollection StateModelsToRemove { get; set; }
        public CurrentEntityStateCollection StateModelsToAdjust { get; set; }
    }
}
