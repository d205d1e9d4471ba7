using Torvonix.Foundation.BusinessObjects;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Class to be used as input parameter to full update product group in Navigo
    /// </summary>
    public class FullUpdateProductGroupParameters
    {
        /// <summary>
        /// Gets or sets a collection of entity relations to add
        /// </summary>
        public EntityRelationCollection RelationsToAdd { get; set; }

        /// <summary>
        /// Gets or sets a collection of entity relations to remove
        /// </summary>
        public EntityRelationCollection RelationsToRemove { get; set; }

        /// <summary>
        /// Gets or sets a collection of entity relations to update
        /// </summary>
        public EntityRelationCollection RelationsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets a collection of related entity relations to add
        /// </summary>
        public EntityRelationCollection RelatedRelationsToAdd { get; set; }

        /// <summary>
        /// Gets or sets a collection of related entity relations to remove
        /// </summary>
        public EntityRelationCollection RelatedRelationsToRemove { get; set; }

        /// <summary>
        /// Gets or sets a collection of related entity relations to update
        /// </summary>
        public EntityRelationCollection RelatedRelationsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the attributes (new and updated) to add or update
        /// </summary>
        public AttributeCollection AttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets the attributes to remove from a main entity (use attribute names)
        /// </summary>
        public Collection<string> AttributesNamesToRemove { get; set; }

        /// <summary>
        /// Gets or sets the related attributes (new and updated) to add or update
        /// </summary>
        public AttributeCollection RelatedAttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets the related attributes to remove from a main entity (use attribute names)
        /// </summary>
        public Collection<string> RelatedAttributesNamesToRemove { get; set; }

        /// <summary>
        /// Gets or sets the Map Definition contexts to add or update
        /// </summary>
        public NgpDataSet MapDefinitionContextsToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets the Map Definition contexts to remove
        /// </summary>
        public NgpDataSet MapDefinitionContextsToRemove { get; set; }

        /// <summary>
        /// Gets or sets a collection of attributes to add or update in a relation
        /// Key: Relation, Value: Attributes to Add or Update
        /// </summary>
        public Dictionary<EntityRelation, AttributeCollection> RelationAttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets a collection of attributes names to remove in a relation
        /// Key: Relation, Value: Attributes to Remove
        /// </summary>
        public Dictionary<EntityRelation, Collection<string>> RelationAttributesNamesToRemove { get; set; }
    }
}
