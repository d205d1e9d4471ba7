using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects
{
    /// <summary>
    /// Output class for the ResolveRecipeForMaterial business orchestration
    /// </summary>
    public class ResolveRecipeForMaterialOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the recipe.
        /// </summary>
        /// <value>
        /// The recipe.
        /// </value>
        public Recipe Recipe { get; set; }
    }
}
