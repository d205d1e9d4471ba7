using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;
using System.Collections.Generic;


namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// Input parameters for FullUpdateBOM
    /// </summary>
    public class FullUpdateBOMInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the BOM.
        /// </summary>
        /// <value>
        /// The BOM.
        /// </value>
        public BOM BOM { get; set; }

        /// <summary>
        /// Gets or sets the fullUpdateBOM parameters.
        /// </summary>
        /// <value>
        /// The fullUpdateBOM parameters.
        /// </value>
        public FullUpdateBOMParameters FullUpdateBOMParameters { get; set; }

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
        /// FullUpdateBOM Sync.
        /// </summary>
        /// <returns></returns>
        public FullUpdateBOMOutput FullUpdateBOMSync()
        {
            // A new proxy client is created per call and not disposed. The BOM, its parameters and
            // both attachment lists travel in one blocking request.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // Returns the output, including the BOM and its attachments, exactly as the service
            // produces it.
            return productManagementClient.FullUpdateBOM(this);
        }
    }
}
