using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;
using System.Collections.Generic;


namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// Input parameters for FullUpdateProduct
    /// </summary>
    public class FullUpdateProductInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the product.
        /// </summary>
        /// <value>
        /// The product.
        /// </value>
        public Product Product { get; set; }

        /// <summary>
        /// Gets or sets the fullUpdateProduct parameters.
        /// </summary>
        /// <value>
        /// The fullUpdateProduct parameters.
        /// </value>
        public FullUpdateProductParameters FullUpdateProductParameters { get; set; }

        /// <summary>
        /// Gets or sets the attachments file to add for FullUpdateItem.
        /// </summary>
        /// <value>
        /// The attachments to add.
        /// </value>
        public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the attachments file to remove for FullUpdateItem.
        /// </summary>
        /// <value>
        /// The attachments to remove.
        /// </value>
        public EntityDocumentationCollection AttachmentsToRemove { get; set; }

        /// <summary>
        /// FullUpdateProduct Sync.
        /// </summary>
        /// <returns></returns>
        public FullUpdateProductOutput FullUpdateProductSync()
        {
            // A new proxy client is created on every call and is never closed or reused, so each
            // synchronous full update opens its own channel. The whole input object, including the
            // product, the parameters and both attachment lists, is sent as one request, and the
            // caller blocks until the service replies.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // Returns the service output as it is. Faults raised by the proxy reach the caller
            // without being caught here.
            return productManagementClient.FullUpdateProduct(this);
        }
    }
}
