/*
 * Looks up one entity type by its numeric Id through the entity-type-management client and returns
 * the client's output.
 */
namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// GetEntityTypeById Input
    /// </summary>
    public class GetEntityTypeByIdInput : BaseInput
    {
        /// <summary>
        /// id identifier
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// GetEntityTypeById Sync
        /// </summary>
        /// <returns>GetEntityTypeById Output</returns>
        public OutputObjects.GetEntityTypeByIdOutput GetEntityTypeByIdSync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // Id defaults to 0 when it is never set, and that value is sent as it is.
            return businessEntity.GetEntityTypeById(this);
        }
    }
}
