using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the parameters to compare recipes
    /// </summary>
    public class CompareRecipesParameters
    {
        #region Properties

        /// <summary>
        /// Gets or sets the recipe
        /// </summary>
        public Recipe Recipe { get; set; }

        /// <summary>
        /// Gets or sets the recipe resource
        /// </summary>
        public Resource RecipeResource { get; set; }

        /// <summary>
        /// Gets or sets the recipe name
        /// </summary>
        public string RecipeName { get; set; }

        #endregion
    }
}
