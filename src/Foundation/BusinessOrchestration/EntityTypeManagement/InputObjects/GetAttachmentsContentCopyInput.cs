namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// GetAttachmentsContentCopy Input
    /// </summary>
    public class GetAttachmentsContentCopyInput: BaseInput
    {
        /// <summary>
        /// Path to where the attachment content will be copied to
        /// </summary>
        public string TargetDirectory { get; set; }

        /// <summary>
        /// UniqueId of file
        /// </summary>
        public string UniqueId { get; set; }

        /// <summary>
        /// GetAttachmentsContentCopy Sync
        /// </summary>
        /// <returns>GetAttachmentsContentCopy Output</returns>
        public OutputObjects.GetAttachmentsContentCopyOutput GetAttachmentsContentCopySync()
        {
            // Each call creates its own client.
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // TargetDirectory and UniqueId are passed through unchecked. The call blocks, and
            // proxy errors are not caught here.
            return businessEntity.GetAttachmentsContentCopy(this);
        }
    }
}
