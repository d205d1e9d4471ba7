using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// input for LoadProductUnitConversionFactors method
    /// </summary>
    public class LoadProductUnitConversionFactorsInput : BaseInput
    {
        /// <summary>
        /// Gets and sets Product
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// Gets or Sets the Filter Collection
        /// </summary> 
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// Load product unit conversion factors sync
        /// </summary>
        /// <returns>LoadProductUnitConversionFactorsOutput</returns>
        public LoadProductUnitConversionFactorsOutput LoadProductUnitConversionFactorsSync()
        {
            // A fresh proxy client is made per call and not disposed. The Filters are forwarded as
            // they are, and a null collection is not replaced here.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // A blocking call that returns the product as reported by the service.
            return productManagementClient.LoadProductUnitConversionFactors(this);
        }
    }
}
