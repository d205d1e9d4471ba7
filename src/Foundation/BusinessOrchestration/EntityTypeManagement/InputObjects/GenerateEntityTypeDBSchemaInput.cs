/*
 * Carries an EntityType whose database schema is to be generated. The Sync method sends this input
 * through the entity-type-management client and hands back the client's output.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// GenerateEntityTypeDBSchema Input
    /// </summary>
    public class GenerateEntityTypeDBSchemaInput : BaseInput
    {
        /// <summary>
        /// EntityType business object
        /// </summary>
        public EntityType EntityType { get; set; }

        /// <summary>
        /// GenerateEntityTypeDBSchema Sync
        /// </summary>
        /// <returns>GenerateEntityTypeDBSchema Output</returns>
        public OutputObjects.GenerateEntityTypeDBSchemaOutput GenerateEntityTypeDBSchemaSync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            // Each call builds its own client, and the input keeps none between calls.
            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            return businessEntity.GenerateEntityTypeDBSchema(this);
        }
    }
}
