using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects.GenericTables;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Represents an input for the UpdateChangeSetRelationsInput operation.
    /// </summary>
    public class UpdateChangeSetRelationsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets change set.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// Gets or sets relations.
        /// </summary>
        public EntityRelationCollection Relations { get; set; }

        /// <summary>
        /// Method that Calls UpdateChangeSetRelations method of Proxy ChangeSetManagementClient class.
        /// </summary>
        /// <returns>UpdateChangeSetRelations</returns>
        public UpdateChangeSetRelationsOutput UpdateChangeSetRelationsSync()
        {
            // Each call builds its own client, so no channel is shared between calls.
            Torvonix.Proxy.LightweightBusinessObjects.ChangeSetManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ChangeSetManagementClient();
            // Relations is sent as set; a null or empty collection is not rejected here. This
            // blocks until the reply, and errors propagate to the caller.
            return proxy.UpdateChangeSetRelations(this);
        }

    }
}
