using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// Input for RemoveProductBomContexts method
    /// </summary>
    public class RemoveProductBomContextsInput : BaseInput
    {
        /// <summary>
        /// Gets and sets Product
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// Gets or Sets the BomContextsToRemove
        /// </summary>
        public NgpDataSet BomContextsToRemove { get; set; }

        /// <summary>
        /// Removes BomContexts on a Product sync
        /// </summary>
        /// <returns>RemoveProductBomContextsOutput</returns>
        public RemoveProductBomContextsOutput RemoveProductBomContextsSync()
        {
            // A fresh proxy client is made per call and not disposed. BomContextsToRemove is sent
            // exactly as set.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // Blocks for the reply and returns it as it is.
            return productManagementClient.RemoveProductBomContexts(this);
        }
    }
}
