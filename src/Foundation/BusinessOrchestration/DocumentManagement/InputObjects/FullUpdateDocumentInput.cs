using Torvonix.Foundation.BusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.DocumentManagement.InputObjects
{
    /// <summary>
    /// FullUpdateDocument Input
    /// </summary>
    public class FullUpdateDocumentInput : BaseInput
    {
        /// <summary>
        /// Document file
        /// </summary>
        public string FullFileName { get; set; }

        /// <summary>
        /// Document business object
        /// </summary>
        public Document Document { get; set; }

        /// <summary>
        /// Document full update parameters
        /// </summary>
        public FullUpdateParameters FullUpdateParameters { get; set; }

        /// <summary>
        /// Document Applicable Roles To Add
        /// </summary>
        public DocumentApplicableRoleCollection ApplicableRolesToAdd { get; set; }

        /// <summary>
        /// Document Applicable Roles To Update
        /// </summary>
        public DocumentApplicableRoleCollection ApplicableRolesToUpdate { get; set; }

        /// <summary>
        /// Document Applicable Roles To Remove
        /// </summary>
        public DocumentApplicableRoleCollection ApplicableRolesToRemove { get; set; }

        /// <summary>
        /// Document Attachments To Add
        /// </summary>
        public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }

        /// <summary>
        /// Document Attachments To Remove
        /// </summary>
        public EntityDocumentationCollection AttachmentsToRemove { get; set; }

        /// <summary>
        /// FullUpdateDocument Sync
        /// </summary>
        /// <returns>FullUpdateDocument Output</returns>
        public OutputObjects.FullUpdateDocumentOutput FullUpdateDocumentSync()
        {
            // A new client is built on every call, so no channel or state is shared between
            // requests sent from this input.
            Proxy.LightweightBusinessObjects.DocumentManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.DocumentManagementClient();
            // The whole input is sent as it stands. That includes the file name, the document, the
            // parameters and all six role and attachment lists, and none of them is checked here,
            // so a null list reaches the server unchanged. The call blocks until the reply
            // arrives, and any error from the proxy reaches the caller.
            return businessEntity.FullUpdateDocument(this);
        }
    }
}
