/*
 * Pairs an EntityType with the state models to remove from it. The Sync method sends this input
 * through the entity-type-management client and returns the client's output directly.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// RemoveEntityTypeStateModels Input
    /// </summary>
    public class RemoveEntityTypeStateModelsInput : BaseInput
    {
        /// <summary>
        /// EntityType business object
        /// </summary>
        public EntityType EntityType { get; set; }

        /// <summary>
        /// StateModels List
        /// </summary>
        public StateModelCollection StateModels { get; set; }

        /// <summary>
        /// RemoveEntityTypeStateModels Sync
        /// </summary>
        /// <returns>RemoveEntityTypeStateModels Output</returns>
        public OutputObjects.RemoveEntityTypeStateModelsOutput RemoveEntityTypeStateModelsSync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            // The client is created for this call only.
            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // StateModels is not checked for null or empty before it is sent.
            return businessEntity.RemoveEntityTypeStateModels(this);
        }
    }
}
