using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects
{
    /// <summary>
    /// Output for LoadProductGroupRecipeParameterOverrides method
    /// </summary>
    public class LoadProductGroupRecipeParameterOverridesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or Sets the ProductGroup
        /// </summary>
        public ProductGroup ProductGroup { get; set; }
    }
}
