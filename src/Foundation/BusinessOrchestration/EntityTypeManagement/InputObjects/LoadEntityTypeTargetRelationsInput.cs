/*
 * Carries an EntityType for loading its target relations. The Sync method forwards this input
 * through the entity-type-management client in one synchronous call and returns the client's
 * output.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// LoadEntityTypeTargetRelations Input
    /// </summary>
    public class LoadEntityTypeTargetRelationsInput : BaseInput
    {
        /// <summary>
        /// EntityType business object
        /// </summary>
        public EntityType EntityType { get; set; }
        
        /// <summary>
        /// LoadEntityTypeTargetRelations Sync
        /// </summary>
        /// <returns>LoadEntityTypeTargetRelations Output</returns>
        public OutputObjects.LoadEntityTypeTargetRelationsOutput LoadEntityTypeTargetRelationsSync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            // A new client is created for each call, and this input holds none between calls.
            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // Client errors propagate to the caller.
            return businessEntity.LoadEntityTypeTargetRelations(this);
        }
    }
}
