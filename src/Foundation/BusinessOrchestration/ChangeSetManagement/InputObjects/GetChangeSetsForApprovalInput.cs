using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects.GenericTables;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Represents an input for the GetChangeSetsForApprovalInput operation.
    /// </summary>
    public class GetChangeSetsForApprovalInput : BaseInput
    {
        /// <summary>
        /// Gets or sets SearchTerm.
        /// </summary>
        public string SearchTerm { get; set; }

        /// <summary>
        /// Method that Calls GetChangeSetsForApproval method of Proxy ChangeSetManagementClient class.
        /// </summary>
        /// <returns>GetChangeSetsForApprovalOutput</returns>
        public GetChangeSetsForApprovalOutput GetChangeSetsForApprovalSync()
        {
            // Each call builds its own client, so no channel or state is shared between calls made
            // from different inputs or threads.
            Torvonix.Proxy.LightweightBusinessObjects.ChangeSetManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ChangeSetManagementClient();
            // Sends this whole input, including SearchTerm as set (null or empty is passed
            // unchanged), and blocks until the service replies; failures surface as exceptions to
            // the caller.
            return proxy.GetChangeSetsForApproval(this);
        }

    }
}
