using Torvonix.Foundation.BusinessObjects;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Parameters for Product Full Update Service
    /// </summary>
    public class FullUpdateProductParameters
    {
        /// <summary>
        /// Create/Update Entity Relation
        /// </summary>
        public EntityRelationCollection RelationsToAdd { get; set; }

        /// <summary>
        /// Remove Entity Relation
        /// </summary>
        public EntityRelationCollection RelationsToRemove { get; set; }

        /// <summary>
        /// Update Entity Relation
        /// </summary>
        public EntityRelationCollection RelationsToUpdate { get; set; }

        /// <summary>
        /// Create/Update Related Entity Relation
        /// </summary>
        public EntityRelationCollection RelatedRelationsToAdd { get; set; }

        /// <summary>
        /// Remove Related Entity Relation
        /// </summary>
        public EntityRelationCollection RelatedRelationsToRemove { get; set; }

        /// <summary>
        /// Update Related Entity Relation
        /// </summary>
        public EntityRelationCollection RelatedRelationsToUpdate { get; set; }

        /// <summary>
        /// Create/Update Attributes
        /// </summary>
        public AttributeCollection AttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// Remove Attributes
        /// </summary>
        public Collection<string> AttributesNamesToRemove { get; set; }

        /// <summary>
        /// Create/Update Attributes
        /// </summary>
        public AttributeCollection RelatedAttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// Remove Attributes
        /// </summary>
        public Collection<string> RelatedAttributesNamesToRemove { get; set; }

        /// <summary>
        /// Create/Update Unit Conversion Factors
        /// </summary>
        public NgpDataSet UnitConversionFactorsToAddOrUpdate { get; set; }

        /// <summary>
        /// Remove Unit Conversion Factors
        /// </summary>
        public NgpDataSet UnitConversionFactorsToRemove { get; set; }

        /// <summary>
        /// Create/Update BOM Contexts
        /// </summary>
        public NgpDataSet BomContextsToAddOrUpdate { get; set; }

        /// <summary>
        /// Remove BOM Contexts
        /// </summary>
        public NgpDataSet BomContextsToRemove { get; set; }

        /// <summary>
        /// Create/Update Map Definition Contexts
        /// </summary>
        public NgpDataSet MapDefinitionContextsToAddOrUpdate { get; set; }

        /// <summary>
        /// Remove Map Definition Contexts
        /// </summary>
        public NgpDataSet MapDefinitionContextsToRemove { get; set; }

        /// <summary>
        /// Create/Update Relation Attributes
        /// </summary>
        public Dictionary<EntityRelation,AttributeCollection> RelationAttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// Remove Relation Attributes
        /// </summary>
        public Dictionary<EntityRelation, Collection<string>> RelationAttributesNamesToRemove { get; set; }
    }
}
