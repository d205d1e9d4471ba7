using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;


namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects
{
    /// <summary>
    /// Output for LoadProductRecipeContexts method
    /// </summary>
    public class LoadProductRecipeContextsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or Sets the Product
        /// </summary>
        public Product Product { get; set; }
    }
}
