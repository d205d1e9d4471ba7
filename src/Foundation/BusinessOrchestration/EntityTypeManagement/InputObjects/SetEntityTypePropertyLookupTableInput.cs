/*
 * Links one EntityTypeProperty to one LookupTable. The caller sets both, then the Sync method
 * sends them together through the entity-type-management client and returns its output.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// SetEntityTypePropertyLookupTable Input
    /// </summary>
    public class SetEntityTypePropertyLookupTableInput : BaseInput
    {
        /// <summary>
        /// EntityTypeProperty business object
        /// </summary>
        public EntityTypeProperty EntityTypeProperty { get; set; }

        /// <summary>
        /// LookupTable business object
        /// </summary>
        public LookupTable LookupTable { get; set; }

        /// <summary>
        /// SetEntityTypePropertyLookupTable Sync
        /// </summary>
        /// <returns>SetEntityTypePropertyLookupTable Output</returns>
        public OutputObjects.SetEntityTypePropertyLookupTableOutput SetEntityTypePropertyLookupTableSync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            // A new client is created for each call and is not kept by this input.
            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // Neither object is checked here, so a null LookupTable or a null property is passed
            // on unchanged.
            return businessEntity.SetEntityTypePropertyLookupTable(this);
        }
    }
}
