/*
 * Pairs an EntityType with the properties to terminate. The Sync method sends this input through
 * the entity-type-management client in a single synchronous call and returns its output.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// TerminateEntityTypeProperties Input
    /// </summary>
    public class TerminateEntityTypePropertiesInput : BaseInput
    {
        /// <summary>
        /// EntityType business object
        /// </summary>
        public EntityType EntityType { get; set; }

        /// <summary>
        /// EntityTypeProperties List
        /// </summary>
        public EntityTypePropertyCollection EntityTypeProperties { get; set; }

        /// <summary>
        /// TerminateEntityTypeProperties Sync
        /// </summary>
        /// <returns>TerminateEntityTypeProperties Output</returns>
        public OutputObjects.TerminateEntityTypePropertiesOutput TerminateEntityTypePropertiesSync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            // Each call creates its own client, and this input does not keep it.
            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // Neither member is checked for null before sending.
            return businessEntity.TerminateEntityTypeProperties(this);
        }
    }
}
