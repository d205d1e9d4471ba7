using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects.GenericTables;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Represents an input for the GetObjectFromChangeSetInput operation.
    /// </summary>
    public class GetObjectFromChangeSetInput : BaseInput
    {
        /// <summary>
        /// Gets or sets ChangeSet object.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// Gets or sets EntityVersion object.
        /// </summary>
        public EntityVersionBase EntityVersion { get; set; }

        /// <summary>
        /// Method that Calls GetObjectFromChangeSet method of Proxy ChangeSetManagementClient class.
        /// </summary>
        /// <returns>GetObjectFromChangeSetOutput</returns>
        public GetObjectFromChangeSetOutput GetObjectFromChangeSetSync()
        {
            // Each call builds its own client, so no channel is shared between calls.
            Torvonix.Proxy.LightweightBusinessObjects.ChangeSetManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ChangeSetManagementClient();
            // ChangeSet and EntityVersion are sent unchecked, so a null in either reaches the
            // service as null. This blocks until the reply, and errors are not caught here.
            return proxy.GetObjectFromChangeSet(this);
        }

    }
}
