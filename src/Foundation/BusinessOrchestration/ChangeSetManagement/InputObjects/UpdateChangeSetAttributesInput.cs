using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the UpdateChangeSetAttributes method from ChangeSetManagement BO.
    /// </summary>
    public class UpdateChangeSetAttributesInput : BaseInput
    {
        /// <summary>
        /// Gets or Sets a ChangeSet object from Business Objects with the attributes to update.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// Gets or Sets an AttributeCollection with the new attributes to apply to the ChangeSet. Existing
        /// attributes will be updated with the new values provided. Pass <c>null</c> if no attributes need
        /// to be updated.
        /// </summary>
        public AttributeCollection Attributes { get; set; }

        /// <summary>
        /// This method sychronous invokes the UpdateChangeSetAttributes method from ChangeSetManagement BO.
        /// </summary>
        /// <returns>Returns UpdateChangeSetAttributesOutput.</returns>
        public UpdateChangeSetAttributesOutput UpdateChangeSetAttributesSync()
        {
            // When Attributes is null, no attributes are updated. When it is set, existing
            // attributes with the same names take the new values. Nothing else is checked on this
            // side; the ChangeSet and the collection are sent exactly as set.
            ChangeSetManagementClient _changeSetManagementClient = new ChangeSetManagementClient();

            return _changeSetManagementClient.UpdateChangeSetAttributes(this);
        }
    }
}
