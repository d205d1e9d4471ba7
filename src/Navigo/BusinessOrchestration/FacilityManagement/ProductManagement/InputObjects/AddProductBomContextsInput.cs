using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// Input for AddProductBomContexts method
    /// </summary>
    public class AddProductBomContextsInput : BaseInput
    {
        /// <summary>
        /// Gets and sets Product
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// Gets or Sets the BomContextsToAdd
        /// </summary>
        public NgpDataSet BomContextsToAdd { get; set; }

        /// <summary>
        /// Adds BomContexts on a Product sync
        /// </summary>
        /// <returns>AddProductBomContextsOutput</returns>
        public AddProductBomContextsOutput AddProductBomContextsSync()
        {
            // A new proxy client is created per call. The BomContextsToAdd data set is forwarded
            // with no validation here.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // Returns the service result directly, and proxy exceptions are not handled.
            return productManagementClient.AddProductBomContexts(this);
        }
    }
}
