/*
 * Pairs an EntityType with a collection of operations and submits them through the
 * entity-type-management client.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// TerminateEntityTypeOperations Input
    /// </summary>
    public class TerminateEntityTypeOperationsInput : BaseInput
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
        /// TerminateEntityTypeOperations Sync
        /// </summary>
        /// <returns>TerminateEntityTypeOperations Output</returns>
        public OutputObjects.TerminateEntityTypeOperationsOutput RemoveEntityTypeOperationsSync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            // A new client is created for each call.
            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // The request goes to the client's RemoveEntityTypeOperations, and its result is
            // returned typed as TerminateEntityTypeOperationsOutput. Callers reach it through
            // RemoveEntityTypeOperationsSync.
            return businessEntity.RemoveEntityTypeOperations(this);
        }
    }
}
