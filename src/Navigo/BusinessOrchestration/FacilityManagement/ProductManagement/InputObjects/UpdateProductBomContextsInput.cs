using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// Input for UpdateProductBomContexts method
    /// </summary>
    public class UpdateProductBomContextsInput : BaseInput
    {
        /// <summary>
        /// Gets and sets Product
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// Gets and sets the BomContextsToUpdate
        /// </summary>
        public NgpDataSet BomContextsToUpdate { get; set; }

        /// <summary>
        /// Update BomContexts on a Product sync
        /// </summary>
        /// <returns>UpdateProductBomContextsOutput</returns>
        public UpdateProductBomContextsOutput UpdateProductBomContextsSync()
        {
            // A new proxy client is created per call. BomContextsToUpdate is forwarded unchanged,
            // with no check here.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // Returns the service output, and exceptions propagate to the caller.
            return productManagementClient.UpdateProductBomContexts(this);
        }

    }
}
