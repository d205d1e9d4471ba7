using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects
{
    /// <summary>
    /// Output for AddProductUnitConversionFactors method
    /// </summary>
    public class AddProductUnitConversionFactorsOutput : BaseOutput
    {

        /// <summary>
        /// Gets or Sets the Product
        /// </summary>
        public Product Product { get; set; }
    }
}
