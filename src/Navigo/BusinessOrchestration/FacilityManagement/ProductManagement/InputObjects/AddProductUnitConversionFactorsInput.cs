using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// Input for AddProductUnitConversionFactors method
    /// </summary>
    public class AddProductUnitConversionFactorsInput : BaseInput
    {
        /// <summary>
        /// Gets and sets Product
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// Gets or Sets the UnitConversionFactors
        /// </summary>
        public NgpDataSet UnitConversionFactors { get; set; }

        /// <summary>
        /// Adds productUnitConversionFactors on a Product sync
        /// </summary>
        /// <returns>AddProductUnitConversionFactorsOutput</returns>
        public AddProductUnitConversionFactorsOutput AddProductUnitConversionFactorsSync()
        {
            // A new proxy client is created per call. The UnitConversionFactors data set is sent
            // as it stands, with no validation here.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // Returns the service output, and proxy faults reach the caller uncaught.
            return productManagementClient.AddProductUnitConversionFactors(this);
        }
    }
}
