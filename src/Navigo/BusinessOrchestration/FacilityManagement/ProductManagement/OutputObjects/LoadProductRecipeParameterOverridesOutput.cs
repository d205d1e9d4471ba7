using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects
{
    /// <summary>
    /// Output for LoadProductRecipeParameterOverrides method
    /// </summary>
    public class LoadProductRecipeParameterOverridesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or Sets the Product
        /// </summary>
        public Product Product { get; set; }
    }
}
