using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects
{
    /// <summary>
    /// Output for UpdateProductBomContexts method
    /// </summary>
    public class UpdateProductBomContextsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or Sets the Product
        /// </summary>
        public Product Product { get; set; }
    }
}
