/*
 * Carries an EntityType whose properties are to be loaded. The Sync method makes one synchronous
 * call to the entity-type-management client with this input and returns its output.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// LoadEntityTypeProperties Input
    /// </summary>
    public class LoadEntityTypePropertiesInput : BaseInput
    {
        /// <summary>
        /// EntityType business object
        /// </summary>
        public EntityType EntityType { get; set; }

        /// <summary>
        /// LoadEntityTypeProperties Sync
        /// </summary>
        /// <returns>LoadEntityTypeProperties Output</returns>
        public OutputObjects.LoadEntityTypePropertiesOutput LoadEntityTypePropertiesSync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            // A new client is created for each call.
            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // EntityType is not checked for null before the call.
            return businessEntity.LoadEntityTypeProperties(this);
        }
    }
}
