using System.Collections.Generic;
using System.Collections.ObjectModel;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the FullUpdateChangeSet method from ChangeSetManagement BO.
    /// </summary>
    public class FullUpdateChangeSetInput : BaseInput
    {
        /// <summary>
        /// Gets or Sets a ChangeSet object from Business Objects  with the new attributes data to be updated anf the current relations for comparison.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// Gets or Sets an AttributeCollection object from Business Objects that will be added or updated (in case of existing attribute with the same name).
        /// </summary>
        public AttributeCollection AttributesToUpdate { get; set; }

        /// <summary>
        /// Gets or Sets a collection of strings with the names of the attributes to remove from the ChangeSet.
        /// </summary>
        public Collection<string> AttributeNamesToRemove { get; set; }

        /// <summary>
        /// Gets or Sets an EntityRelationCollection object from Business Objects that will be added, if not already existing.
        /// </summary>
        public EntityRelationCollection RelationsToAdd { get; set; }

        /// <summary>
        /// Gets or Sets an EntityRelationCollection object from Business Objects with the relations to be removed from the ChangeSet.
        /// </summary>
        public EntityRelationCollection RelationsToRemove { get; set; }

        /// <summary>
        /// Gets or Sets an EntityRelationCollection object from Business Objects with the relations to be updated.
        /// </summary>
        public EntityRelationCollection RelationsToUpdate { get; set; }

        /// <summary>
        /// Gets or Sets a generic list of <see cref="EntityDocumentationFullFileNamePair"/> to add to the ChangeSet.
        /// </summary>
        public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }

        /// <summary>
        /// Gets or Sets an EntityDocumentationCollection with the attachments to remove from the ChangeSet.
        /// </summary>
        public EntityDocumentationCollection AttachmentsToRemove { get; set; }

        /// <summary>
        /// This method sychronous invokes the FullUpdateChangeSet method from ChangeSetManagement BO.
        /// </summary>
        /// <returns>Returns FullUpdateChangeSetOutput.</returns>
        public FullUpdateChangeSetOutput FullUpdateChangeSetSync()
        {
            // Every change goes in one request. Attributes in AttributesToUpdate are added or
            // overwrite attributes with the same name. Relations in RelationsToAdd are added only
            // if they do not already exist. The relations on ChangeSet itself serve only for
            // comparison. Any collection left null is sent as null. The attachment lists pair
            // documentation with full file names for additions, and use an
            // EntityDocumentationCollection for removals.
            ChangeSetManagementClient _changeSetManagementClient = new ChangeSetManagementClient();

            return _changeSetManagementClient.FullUpdateChangeSet(this);
        }
    }
}
