/*
 * Carries an EntityType whose properties are to be loaded, as a request through the
 * entity-type-management client. The Sync method returns the client's output unchanged.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// LoadAllEntityTypeProperties Input
    /// </summary>
    public class LoadAllEntityTypePropertiesInput : BaseInput
    {
        /// <summary>
        /// EntityType business object
        /// </summary>
        public EntityType EntityType { get; set; }

        /// <summary>
        /// LoadAllEntityTypeProperties Sync
        /// </summary>
        /// <returns>LoadAllEntityTypeProperties Output</returns>
        public OutputObjects.LoadAllEntityTypePropertiesOutput LoadAllEntityTypePropertiesSync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            // A client is created for each call and goes out of scope when the method returns, so
            // this input keeps no client.
            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            return businessEntity.LoadAllEntityTypeProperties(this);
        }
    }
}
