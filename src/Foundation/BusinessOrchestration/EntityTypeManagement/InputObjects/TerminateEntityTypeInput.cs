/*
 * Carries the EntityType to terminate. The Sync method calls the TerminateEntityType method of the
 * entity-type-management client with this input and returns its output.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// TerminateEntityType Input
    /// </summary>
    public class TerminateEntityTypeInput : BaseInput
    {
        /// <summary>
        /// EntityType business object
        /// </summary>
        public EntityType EntityType { get; set; }

        /// <summary>
        /// TerminateEntityType Sync
        /// </summary>
        /// <returns>TerminateEntityType Output</returns>
        public OutputObjects.TerminateEntityTypeOutput TerminateEntityTypeSync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // EntityType is sent as set, with no null check here, and client errors are not
            // caught.
            return businessEntity.TerminateEntityType(this);
        }
    }
}
