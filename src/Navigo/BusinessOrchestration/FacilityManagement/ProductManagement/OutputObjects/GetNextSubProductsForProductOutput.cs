using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects
{
    /// <summary>
    /// Result holder for GetNextSubProductsForProduct, carrying the sub-products found for one
    /// product and the error state inherited from BaseOutput.
    /// </summary>
    public class GetNextSubProductsForProductOutput : BaseOutput
    {
        /// <summary>
        /// Gets or Sets for Next Sub-Products
        /// </summary>
        public SubProductCollection NextSubProducts { get; set; }
    }
}
