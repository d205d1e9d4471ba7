/*
 * Carries one Operation to terminate. The Sync method passes this input to the
 * entity-type-management client and returns the client's output unchanged.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// TerminateOperation Input
    /// </summary>
    public class TerminateOperationInput : BaseInput
    {
        /// <summary>
        /// Operation business object
        /// </summary>
        public Operation Operation { get; set; }

        /// <summary>
        /// TerminateOperation Sync
        /// </summary>
        /// <returns>TerminateOperation Output</returns>
        public OutputObjects.TerminateOperationOutput TerminateOperationSync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // Operation is not checked for null here, and client errors reach the caller.
            return businessEntity.TerminateOperation(this);
        }
    }
}
