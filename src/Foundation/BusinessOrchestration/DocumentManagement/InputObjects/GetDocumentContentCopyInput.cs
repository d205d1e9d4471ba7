namespace Torvonix.Foundation.BusinessOrchestration.DocumentManagement.InputObjects
{
    /// <summary>
    /// GetDocumentContentCopy Input
    /// </summary>
    public class GetDocumentContentCopyInput : BaseInput
    {
        /// <summary>
        /// Reference that identifies the content
        /// </summary>
        public string UniqueId { get; set; }

        /// <summary>
        /// Path to where the document content will be copied to
        /// </summary>
        public string TargetDirectory { get; set; }

        /// <summary>
        /// GetDocumentContentCopy Sync
        /// </summary>
        /// <returns>GetDocumentContentCopy Output</returns>
        public GetDocumentContentCopyOutput GetDocumentContentCopySync()
        {
            // Each call uses its own freshly created client.
            Proxy.LightweightBusinessObjects.DocumentManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.DocumentManagementClient();
            // UniqueId and TargetDirectory are passed on without checks, and the call blocks until
            // the server replies. Proxy errors are not caught here.
            return businessEntity.GetDocumentContentCopy(this);
        }
    }
}
