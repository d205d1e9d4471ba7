using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects.GenericTables;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Represents an input for the AddChangeSetItemsInput operation.
    /// </summary>
    public class AddChangeSetItemsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets ChangeSet object.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// Gets or sets ChangeSetItems.
        /// </summary>
        public ChangeSetItemCollection ChangeSetItems { get; set; }

        /// <summary>
        /// Method that Calls AddChangeSetItems method of Proxy ChangeSetManagementClient class.
        /// </summary>
        /// <returns>AddChangeSetItemsOutput</returns>
        public AddChangeSetItemsOutput AddChangeSetItemsSync()
        {
            // Each call builds its own client, so no channel is shared with earlier calls from
            // this input.
            Torvonix.Proxy.LightweightBusinessObjects.ChangeSetManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ChangeSetManagementClient();
            // ChangeSet and ChangeSetItems go to the service exactly as set; neither is checked
            // for null or an empty collection here. This blocks until the reply, and errors
            // propagate uncaught.
            return proxy.AddChangeSetItems(this);
        }

    }
}
