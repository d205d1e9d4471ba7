using System.Collections.Generic;
using System.Runtime.Serialization;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// RecipeInstance entity.
    /// </summary>
    public class RecipeInstance : ChildEntityInstance
    {
        /// <summary>
        /// Gets or sets the parent recipe of the instance.
        /// </summary>
        public new Recipe ParentEntity { get; set; }

        /// <summary>
        /// Gets or sets the flow version.
        /// </summary>
        public Flow Flow { get; set; }

        /// <summary>
        /// Gets or sets the flow path.
        /// </summary>
        /// <value> flow path string.</value>
        public string FlowPath { get; set; }

        /// <summary>
        /// Gets or sets material that is, or was, processed at the resource associated with this instance (optional).
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets the compound name of resource display name and sub-recipe. This value will be null for instances of top-level recipes.
        /// </summary>
        public string SubRecipeDisplayName { get; set; }

        /// <summary>
        /// Gets or sets the execution order of the instance relative to other sub-recipes in the parent recipe.
        /// </summary>
        public int? Order { get; set; }

        /// <summary>
        /// Gets or sets parent Recipe Instance.
        /// </summary>
        public RecipeInstance ParentRecipeInstance { get; set; }

        /// <summary>
        /// Gets or sets the product in use on the material at the time of the recipe download.
        /// </summary>
        /// <value><see cref="Product" /> instance.</value>
        public Product Product { get; set; }

        /// <summary>
        /// Gets or sets the resource on which the recipe instance may be executed.
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets changes to the flow version at the step to which the material is routed.
        /// </summary>
        /// <value>The flow version the step belongs to at the time the material is moved to the step.</value>
        public Step Step { get; set; }

        /// <summary>
        /// Gets or sets sub-recipe instances case current step's recipe instance is not leaf.
        /// </summary>
        /// <value>
        /// Sub-recipe instances list.
        /// </value>
        public RecipeInstanceCollection SubRecipeInstances { get; set; }
    }

    /// <summary>
    /// RecipeInstance collection.
    /// </summary>
    [CollectionDataContract(Name = "RecipeInstanceList", ItemName = "RecipeInstance", Namespace = Constants.TorvonixSchema)]
    public class RecipeInstanceCollection : List<RecipeInstance>
    {
    }
}
