/*
 * Pairs an EntityType with the properties to remove from it. The Sync method submits both in one
 * request through the entity-type-management client and returns the client's output.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// RemoveEntityTypeProperties Input
    /// </summary>
    public class RemoveEntityTypePropertiesInput : BaseInput
    {
        /// <summary>
        /// EntityType business object
        /// </summary>
        public EntityType EntityType { get; set; }

        /// <summary>
        /// EntityTypeProperties List
        /// </summary>
        public EntityTypePropertyCollection EntityTypeProperties { get; set; }

        /// <summary>
        /// RemoveEntityTypeProperties Sync
        /// </summary>
        /// <returns>RemoveEntityTypeProperties Output</returns>
        public OutputObjects.RemoveEntityTypePropertiesOutput RemoveEntityTypePropertiesSync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // Both members go out as set. An empty or null property collection is not caught here,
            // and client errors reach the caller.
            return businessEntity.RemoveEntityTypeProperties(this);
        }
    }
}
