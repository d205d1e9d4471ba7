/*
 * Carries the Product to block and runs the block request synchronously: BlockProductSync passes
 * this whole input object to a product management client and returns that client's output.
 */
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// Defines BlockProductInput class
    /// </summary>
    public class BlockProductInput : BaseInput
    {
        /// <summary>
        /// Gets and sets the Product
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// Blocks Product
        /// </summary>
        /// <returns>BlockProductOutput</returns>
        public BlockProductOutput BlockProductSync()
        {
            // A new client is built on every call, so no client instance is shared between calls.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // The client's output is returned as is, with no checks here.
            return productManagementClient.BlockProduct(this);
        }
    }
}
