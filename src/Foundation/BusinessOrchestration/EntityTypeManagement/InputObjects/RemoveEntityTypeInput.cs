/*
 * Carries the EntityType to remove. The Sync method sends this input through the RemoveEntityType
 * method of the entity-type-management client and returns its output.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// RemoveEntityType Input
    /// </summary>
    public class RemoveEntityTypeInput : BaseInput
    {
        /// <summary>
        /// EntityType business object
        /// </summary>
        public EntityType EntityType { get; set; }

        /// <summary>
        /// RemoveEntityType Sync
        /// </summary>
        /// <returns>RemoveEntityType Output</returns>
        public OutputObjects.RemoveEntityTypeOutput RemoveEntityTypeSync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // Nothing is checked locally, so a null EntityType reaches the client as it is.
            return businessEntity.RemoveEntityType(this);
        }
    }
}
