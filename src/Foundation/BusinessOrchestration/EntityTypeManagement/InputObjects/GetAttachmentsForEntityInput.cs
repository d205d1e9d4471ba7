/*
 * Asks the entity-type-management client for the attachments of one entity, which is held as a
 * plain object.
 */
namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// GetAttachmentsForEntity Input
    /// </summary>
    public class GetAttachmentsForEntityInput : BaseInput
    {
        /// <summary>
        /// Entity business object
        /// </summary>
        public object Entity { get; set; }

        /// <summary>
        /// GetAttachmentsForEntity Sync
        /// </summary>
        /// <returns>GetAttachmentsForEntity Output</returns>
        public OutputObjects.GetAttachmentsForEntityOutput GetAttachmentsForEntitySync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // Because Entity is typed as object, any value compiles here, and its type is not
            // checked before it reaches the client.
            return businessEntity.GetAttachmentsForEntity(this);
        }
    }
}
