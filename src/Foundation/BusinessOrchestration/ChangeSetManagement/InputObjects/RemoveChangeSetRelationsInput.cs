using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the RemoveChangeSetRelations method from ChangeSetManagement BO.
    /// </summary>
    public class RemoveChangeSetRelationsInput : BaseInput
    {
        /// <summary>
        /// Gets or Sets a ChangeSet object from Business Objects with the relations to remove.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// Gets or Sets an EntityRelationCollection with the relations to remove from the ChangeSet.
        /// </summary>
        public EntityRelationCollection Relations { get; set; }

        /// <summary>
        /// This method sychronous invokes the RemoveChangeSetRelations method from ChangeSetManagement BO.
        /// </summary>
        /// <returns>Returns RemoveChangeSetRelationsOutput.</returns>
        public RemoveChangeSetRelationsOutput RemoveChangeSetRelationsSync()
        {
            // Relations lists what is removed from the ChangeSet. Null or empty collections are
            // sent unchanged, and the service alone decides what happens to relations that do not
            // exist.
            ChangeSetManagementClient _changeSetManagementClient = new ChangeSetManagementClient();

            return _changeSetManagementClient.RemoveChangeSetRelations(this);
        }
    }
}
