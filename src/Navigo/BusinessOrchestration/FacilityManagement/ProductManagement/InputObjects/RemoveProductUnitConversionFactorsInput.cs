using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// Input for RemoveProductUnitConversionFactors method
    /// </summary>
    public class RemoveProductUnitConversionFactorsInput : BaseInput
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
        /// Removes productUnitConversionFactors on a Product sync
        /// </summary>
        /// <returns>RemoveProductUnitConversionFactorsOutput</returns>
        public RemoveProductUnitConversionFactorsOutput RemoveProductUnitConversionFactorsSync()
        {
            // A fresh proxy client is made per call. The UnitConversionFactors to remove are
            // passed on with no null check here.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // Returns the service result as it is, and exceptions are not handled here.
            return productManagementClient.RemoveProductUnitConversionFactors(this);
        }
    }
}
