using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Parameter class for Recipe Full Update.
    /// </summary>
    public class FullUpdateRecipeParameters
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
        /// Create/Update ParameterOverrides
        /// </summary>
        public NgpDataSet ParameterOverridesToAddOrUpdate { get; set; }

        /// <summary>
        /// Remove ParameterOverrides
        /// </summary>
        public NgpDataSet ParameterOverridesToRemove { get; set; }

        /// <summary>
        /// Update Recipe Body
        /// </summary>
        public UpdateRecipeBodyParameters UpdateRecipeBodyParameters { get; set; }

        /// <summary>
        /// Create SubRecipe
        /// </summary>
        public SubRecipeCollection SubRecipesToAdd { get; set; }

        /// <summary>
        /// Remove SubRecipe
        /// </summary>
        public SubRecipeCollection SubRecipesToRemove { get; set; }

        /// <summary>
        /// Update SubRecipe
        /// </summary>
        public Dictionary<SubRecipe, FullUpdateSubRecipeParameters> SubRecipesToUpdate { get; set; }

        /// <summary>
        /// Create/Update Recipe Context
        /// </summary>
        public NgpDataSet RecipeContextToAddOrUpdate { get; set; }

        /// <summary>
        /// Remove Recipe Context
        /// </summary>
        public NgpDataSet RecipeContextToRemove { get; set; }
    }

    /// <summary>
    /// Parameter class for Recipe Full Update.
    /// </summary>
    public class FullUpdateSubRecipeParameters
    {
        /// <summary>
        /// Add SubRecipe Parameter to SubRecipe.
        /// </summary>
        public SubRecipeParameterCollection SubRecipeParameterToAdd { get; set; }

        /// <summary>
        /// Remove SubRecipe Parameter from SubRecipe.
        /// </summary>
        public SubRecipeParameterCollection SubRecipeParameterToRemove { get; set; }

        /// <summary>
        /// Update SubRecipe Parameter from SubRecipe.
        /// </summary>
        public SubRecipeParameterCollection SubRecipeParameterToUpdate { get; set; }
    }

    /// <summary>
    /// Input parameters for UpdateRecipeBody service method.
    /// </summary>
    public class UpdateRecipeBodyParameters
    {
        /// <summary>
        /// New Body of the Recipe
        /// </summary>
        public Byte[] Body { get; set; }
    }
}
