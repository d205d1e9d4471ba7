/*
 * Wraps a Document as the request for its version employee tracking. The Sync method hands this
 * object to the document-management client and returns that client's output unchanged.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.DocumentManagement.InputObjects
{
    /// <summary>
    /// LoadDocumentVersionEmployeeTracking Input
    /// </summary>
    public class LoadDocumentVersionEmployeeTrackingInput : BaseInput
    {
        /// <summary>
        /// Document business object
        /// </summary>
        public Document Document { get; set; }

        /// <summary>
        /// LoadDocumentVersionEmployeeTracking Sync
        /// </summary>
        /// <returns>LoadDocumentVersionEmployeeTracking Output</returns>
        public OutputObjects.LoadDocumentVersionEmployeeTrackingOutput LoadDocumentVersionEmployeeTrackingSync()
        {
            Proxy.LightweightBusinessObjects.DocumentManagementClient businessEntity;

            // A new client is created for each call, and this input keeps no reference to it.
            businessEntity = new Proxy.LightweightBusinessObjects.DocumentManagementClient();
            return businessEntity.LoadDocumentVersionEmployeeTracking(this);
        }
    }
}
