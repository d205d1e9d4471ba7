/*
 * Carries an EntityType for loading its source relations. The Sync method passes this input to the
 * entity-type-management client and returns what that client gives back.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// LoadEntityTypeSourceRelations Input
    /// </summary>
    public class LoadEntityTypeSourceRelationsInput : BaseInput
    {
        /// <summary>
        /// EntityType business object
        /// </summary>
        public EntityType EntityType { get; set; }

        /// <summary>
        /// LoadEntityTypeSourceRelations Sync
        /// </summary>
        /// <returns>LoadEntityTypeSourceRelations Output</returns>
        public OutputObjects.LoadEntityTypeSourceRelationsOutput LoadEntityTypeSourceRelationsSync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            // Each call gets its own client, so calls on different inputs never share a client
            // instance.
            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            return businessEntity.LoadEntityTypeSourceRelations(this);
        }
    }
}
