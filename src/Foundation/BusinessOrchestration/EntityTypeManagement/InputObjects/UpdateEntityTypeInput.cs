/*
 * Carries an EntityType holding the values to update. The Sync method forwards this input to the
 * entity-type-management client and returns its output.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// UpdateEntityType Input
    /// </summary>
    public class UpdateEntityTypeInput : BaseInput
    {
        /// <summary>
        /// EntityType business object
        /// </summary>
        public EntityType EntityType { get; set; }

        /// <summary>
        /// UpdateEntityType Sync
        /// </summary>
        /// <returns>UpdateEntityType Output</returns>
        public OutputObjects.UpdateEntityTypeOutput UpdateEntityTypeSync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // The EntityType is sent as set, without any null check at this point.
            return businessEntity.UpdateEntityType(this);
        }
    }
}
