/*
 * Carries an EntityType whose relations are to be loaded. The Sync method sends it through the
 * entity-type-management client and returns the client's output.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// LoadEntityTypeRelations Input
    /// </summary>
    public class LoadEntityTypeRelationsInput : BaseInput
    {
        /// <summary>
        /// EntityType business object
        /// </summary>
        public EntityType EntityType { get; set; }

        /// <summary>
        /// LoadEntityTypeRelations Sync
        /// </summary>
        /// <returns>LoadEntityTypeRelations Output</returns>
        public OutputObjects.LoadEntityTypeRelationsOutput LoadEntityTypeRelationsSync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // Errors raised by the client are not caught here and reach the caller.
            return businessEntity.LoadEntityTypeRelations(this);
        }
    }
}
