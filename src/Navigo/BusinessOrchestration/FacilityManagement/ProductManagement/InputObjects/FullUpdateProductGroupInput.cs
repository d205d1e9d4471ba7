using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;
using System.Collections.Generic;


namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// Input parameters for FullUpdateProductGroup
    /// </summary>
    public class FullUpdateProductGroupInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the productGroup.
        /// </summary>
        /// <value>
        /// The productGroup.
        /// </value>
        public ProductGroup ProductGroup { get; set; }

        /// <summary>
        /// Gets or sets the fullUpdateProductGroup parameters.
        /// </summary>
        /// <value>
        /// The fullUpdateProductGroup parameters.
        /// </value>
        public FullUpdateProductGroupParameters FullUpdateProductGroupParameters { get; set; }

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
        /// FullUpdateProductGroup Sync.
        /// </summary>
        /// <returns></returns>
        public FullUpdateProductGroupOutput FullUpdateProductGroupSync()
        {
            // A new proxy client is built on every call and is not closed afterwards. The product
            // group, its update parameters and both attachment lists go to the service in a single
            // blocking request.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // Returns the service output unchanged. Any communication or service exception passes
            // straight to the caller.
            return productManagementClient.FullUpdateProductGroup(this);
        }
    }
}
