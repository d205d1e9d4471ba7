/*
 * Carries a single EntityTypeProperty to update, with no owning EntityType alongside it. The Sync
 * method forwards this input through the entity-type-management client and returns its output.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// UpdateEntityTypeProperty Input
    /// </summary>
    public class UpdateEntityTypePropertyInput : BaseInput
    {
        /// <summary>
        /// EntityTypeProperty business object
        /// </summary>
        public EntityTypeProperty EntityTypeProperty { get; set; }

        /// <summary>
        /// UpdateEntityTypeProperty Sync
        /// </summary>
        /// <returns>UpdateEntityTypeProperty Output</returns>
        public OutputObjects.UpdateEntityTypePropertyOutput UpdateEntityTypePropertySync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // The property is sent as set, with no null check here.
            return businessEntity.UpdateEntityTypeProperty(this);
        }
    }
}
