/*
 * Wraps a Document as the request for loading its applicable roles. Set Document first, then call
 * the Sync method, which sends this object through the document-management client and waits for
 * its answer.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.DocumentManagement.InputObjects
{
    /// <summary>
    /// LoadDocumentApplicableRoles Input
    /// </summary>
    public class LoadDocumentApplicableRolesInput : BaseInput
    {
        /// <summary>
        /// Document business object
        /// </summary>
        public Document Document { get; set; }

        /// <summary>
        /// LoadDocumentApplicableRoles Sync
        /// </summary>
        /// <returns>LoadDocumentApplicableRoles Output</returns>
        public OutputObjects.LoadDocumentApplicableRolesOutput LoadDocumentApplicableRolesSync()
        {
            Proxy.LightweightBusinessObjects.DocumentManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.DocumentManagementClient();
            // The input is passed on as it is, with no null check on Document.
            return businessEntity.LoadDocumentApplicableRoles(this);
        }
    }
}
