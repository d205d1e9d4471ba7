/*
 * Carries one Operation to update. The Sync method forwards this input to the
 * entity-type-management client and returns that client's output.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// UpdateOperation Input
    /// </summary>
    public class UpdateOperationInput : BaseInput
    {
        /// <summary>
        /// Operation business object
        /// </summary>
        public Operation Operation { get; set; }

        /// <summary>
        /// UpdateOperation Sync
        /// </summary>
        /// <returns>UpdateOperation Output</returns>
        public OutputObjects.UpdateOperationOutput UpdateOperationSync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // Operation is not checked for null before the call, and client errors reach the
            // caller.
            return businessEntity.UpdateOperation(this);
        }
    }
}
