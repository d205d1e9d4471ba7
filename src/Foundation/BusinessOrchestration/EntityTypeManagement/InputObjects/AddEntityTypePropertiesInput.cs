/*
 * Pairs an EntityType with the properties to add to it. The Sync method submits this object
 * through the entity-type-management client in one synchronous call and returns the client's
 * output.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// AddEntityTypeProperties Input
    /// </summary>
    public class AddEntityTypePropertiesInput : BaseInput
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
        /// AddEntityTypeProperties Sync
        /// </summary>
        /// <returns>AddEntityTypeProperties Output</returns>
        public OutputObjects.AddEntityTypePropertiesOutput AddEntityTypePropertiesSync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // Neither EntityType nor EntityTypeProperties is checked here, so both reach the
            // client exactly as the caller set them.
            return businessEntity.AddEntityTypeProperties(this);
        }
    }
}
