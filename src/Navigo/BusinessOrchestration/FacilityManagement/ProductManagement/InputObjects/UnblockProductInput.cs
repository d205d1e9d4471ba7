/*
 * Carries the Product to unblock and runs the unblock request synchronously: UnblockProductSync
 * passes this whole input object to a product management client and returns that client's output.
 */
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// Defines UnblockProductInput class
    /// </summary>
    public class UnblockProductInput : BaseInput
    {
        /// <summary>
        /// Gets and sets the Product
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// Unblocks Product
        /// </summary>
        /// <returns>UnblockProductOutput</returns>
        public UnblockProductOutput UnblockProductSync()
        {
            // A new client is built on every call, so no client instance is shared between calls.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // The client's output is returned as is, with no checks here.
            return productManagementClient.UnblockProduct(this);
        }
    }
}
