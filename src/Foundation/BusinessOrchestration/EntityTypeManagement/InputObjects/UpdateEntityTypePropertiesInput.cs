/*
 * Pairs an EntityType with the collection of properties to update. The Sync method sends both in
 * one request through the entity-type-management client and returns the client's output.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// UpdateEntityTypeProperties Input
    /// </summary>
    public class UpdateEntityTypePropertiesInput : BaseInput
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
        /// UpdateEntityTypeProperties Sync
        /// </summary>
        /// <returns>UpdateEntityTypeProperties Output</returns>
        public OutputObjects.UpdateEntityTypePropertiesOutput UpdateEntityTypePropertiesSync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            // A fresh client is created on every call, and this input keeps none.
            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // Null or empty collections are passed on unchanged.
            return businessEntity.UpdateEntityTypeProperties(this);
        }
    }
}
