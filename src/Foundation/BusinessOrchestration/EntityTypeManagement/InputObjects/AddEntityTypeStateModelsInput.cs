/*
 * Pairs an EntityType with the state models to attach to it. Calling the Sync method sends this
 * object through the entity-type-management client and returns that client's output directly.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// AddEntityTypeStateModels Input
    /// </summary>
    public class AddEntityTypeStateModelsInput : BaseInput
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
        /// AddEntityTypeStateModels Sync
        /// </summary>
        /// <returns>AddEntityTypeStateModels Output</returns>
        public OutputObjects.AddEntityTypeStateModelsOutput AddEntityTypeStateModelsSync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            // A new client is made for each call and is not kept by this input.
            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // Errors raised by the client propagate to the caller.
            return businessEntity.AddEntityTypeStateModels(this);
        }
    }
}
