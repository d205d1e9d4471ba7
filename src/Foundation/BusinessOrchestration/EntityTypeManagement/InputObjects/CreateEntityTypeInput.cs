/*
 * Carries a new EntityType to be created. The Sync method passes this input to the
 * entity-type-management client and returns its output.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// CreateEntityType Input
    /// </summary>
    public class CreateEntityTypeInput : BaseInput
    {
        /// <summary>
        /// EntityType business object
        /// </summary>
        public EntityType EntityType { get; set; }

        /// <summary>
        /// CreateEntityType Sync
        /// </summary>
        /// <returns>CreateEntityType Output</returns>
        public OutputObjects.CreateEntityTypeOutput CreateEntityTypeSync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // EntityType is sent as set, with no check here for null or missing fields.
            return businessEntity.CreateEntityType(this);
        }
    }
}
