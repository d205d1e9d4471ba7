using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects
{
    /// <summary>
    /// Output for RemoveProductUnitConversionFactors method
    /// </summary>
    public class RemoveProductUnitConversionFactorsOutput : BaseOutput
    {

        /// <summary>
        /// Gets or Sets the Product
        /// </summary>
        public Product Product { get; set; }
    }
}
