using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the AddChangeSetRelations method from ChangeSetManagement BO.
    /// </summary>
    public class AddChangeSetRelationsInput : BaseInput
    {
        /// <summary>
        /// Gets or Sets a ChangeSet object from Business Objects with the relations to add.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// Gets or Sets an EntityRelationCollection with the new relations to apply to the ChangeSet.
        /// </summary>
        public EntityRelationCollection Relations { get; set; }

        /// <summary>
        /// This method sychronous invokes the AddChangeSetRelations method from ChangeSetManagement BO.
        /// </summary>
        /// <returns>Returns AddChangeSetRelationsOutput.</returns>
        public AddChangeSetRelationsOutput AddChangeSetRelationsSync()
        {
            // Relations holds the relations to add to the ChangeSet. The collection is sent as set
            // and is not checked for null, empty or duplicate entries on this side.
            ChangeSetManagementClient _changeSetManagementClient = new ChangeSetManagementClient();

            return _changeSetManagementClient.AddChangeSetRelations(this);
        }
    }
}
