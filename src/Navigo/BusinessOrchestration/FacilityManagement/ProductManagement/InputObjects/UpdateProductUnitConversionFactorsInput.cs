using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// Input for UpdateProductUnitConversionFactors method
    /// </summary>
    public class UpdateProductUnitConversionFactorsInput : BaseInput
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
        /// Updates productUnitConversionFactors on a Product sync
        /// </summary>
        /// <returns>UpdateProductUnitConversionFactorsOutput</returns>
        public UpdateProductUnitConversionFactorsOutput UpdateProductUnitConversionFactorsSync()
        {
            // A new proxy client is created for each call and is not closed. The
            // UnitConversionFactors data set is forwarded unchanged.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // Blocks until the service answers, and its result or exception reaches the caller.
            return productManagementClient.UpdateProductUnitConversionFactors(this);
        }
    }
}
