/*
 * Requests the operations of an EntityType, with a list of operations to leave out, through the
 * entity-type-management client.
 */
using Torvonix.Foundation.BusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// LoadEntityTypeOperations Input
    /// </summary>
    public class LoadEntityTypeOperationsInput : BaseInput
    {
        /// <summary>
        /// EntityType business object
        /// </summary>
        public EntityType EntityType { get; set; }

        /// <summary>
        /// Operations List
        /// </summary>
        public List<Operation> OperationsToExclude { get; set; }

        /// <summary>
        /// LoadEntityTypeOperations Sync
        /// </summary>
        /// <returns>LoadEntityTypeOperations Output</returns>
        public OutputObjects.LoadEntityTypeOperationsOutput LoadEntityTypeOperationsSync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            // Each call creates its own client.
            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // OperationsToExclude is sent as set. This code makes no distinction between a null
            // list and an empty one, and both are passed on.
            return businessEntity.LoadEntityTypeOperations(this);
        }
    }
}
