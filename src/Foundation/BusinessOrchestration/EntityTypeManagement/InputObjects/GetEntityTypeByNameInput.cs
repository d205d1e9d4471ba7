/*
 * Looks up one entity type by Name through the entity-type-management client. The Sync method
 * returns that client's output directly.
 */
namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// GetEntityTypeByName Input
    /// </summary>
    public class GetEntityTypeByNameInput : BaseInput
    {
        /// <summary>
        /// Name identifier
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// GetEntityTypeByName Sync
        /// </summary>
        /// <returns>GetEntityTypeByName Output</returns>
        public OutputObjects.GetEntityTypeByNameOutput GetEntityTypeByNameSync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // Name is not trimmed here, nor checked for null or empty, before it is sent.
            return businessEntity.GetEntityTypeByName(this);
        }
    }
}
