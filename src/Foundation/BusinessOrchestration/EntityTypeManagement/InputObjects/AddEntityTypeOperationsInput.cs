/*
 * Pairs an EntityType with the operations to add to it. The Sync method sends both in one request
 * through the entity-type-management client and returns its output without change.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// AddEntityTypeOperations Input
    /// </summary>
    public class AddEntityTypeOperationsInput : BaseInput
    {
        /// <summary>
        /// EntityType business object
        /// </summary>
        public EntityType EntityType { get; set; }

        /// <summary>
        /// Operations List
        /// </summary>
        public OperationCollection Operations { get; set; }

        /// <summary>
        /// AddEntityTypeOperations Sync
        /// </summary>
        /// <returns>AddEntityTypeOperations Output</returns>
        public OutputObjects.AddEntityTypeOperationsOutput AddEntityTypeOperationsSync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            // The client lives only for this call, and the input holds no client between calls.
            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // Exceptions from the client are not caught here.
            return businessEntity.AddEntityTypeOperations(this);
        }
    }
}
