using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects.GenericTables;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Represents an input for the SetChangeSetObjectsEffectiveInput operation.
    /// </summary>
    public class SetChangeSetObjectsEffectiveInput : BaseInput
    {
        /// <summary>
        /// Gets or sets ChangeSet object.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// Method that Calls SetChangeSetObjectsEffective method of Proxy ChangeSetManagementClient class.
        /// </summary>
        /// <returns>SetChangeSetObjectsEffectiveOutput</returns>
        public SetChangeSetObjectsEffectiveOutput SetChangeSetObjectsEffectiveSync()
        {
            // Each call builds its own client, so no channel is shared between calls.
            Torvonix.Proxy.LightweightBusinessObjects.ChangeSetManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ChangeSetManagementClient();
            // Only ChangeSet, plus what BaseInput carries, is sent, and it is not checked for null
            // first. This blocks until the reply, and errors reach the caller.
            return proxy.SetChangeSetObjectsEffective(this);
        }

    }
}
