/*
 * Carries an EntityType whose state models are to be loaded. The Sync method forwards this input
 * to the entity-type-management client and returns that client's output.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// LoadEntityTypeStateModels Input
    /// </summary>
    public class LoadEntityTypeStateModelsInput : BaseInput
    {
        /// <summary>
        /// EntityType business object
        /// </summary>
        public EntityType EntityType { get; set; }

        /// <summary>
        /// LoadEntityTypeStateModels Sync
        /// </summary>
        /// <returns>LoadEntityTypeStateModels Output</returns>
        public OutputObjects.LoadEntityTypeStateModelsOutput LoadEntityTypeStateModelsSync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // The EntityType reference is passed on as set, with no null check at this point.
            return businessEntity.LoadEntityTypeStateModels(this);
        }
    }
}
