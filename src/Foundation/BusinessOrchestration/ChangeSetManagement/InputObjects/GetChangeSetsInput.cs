using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the GetChangeSets method from ChangeSetManagement BO.
    /// </summary>
    public class GetChangeSetsInput : BaseInput
    {
        /// <summary>
        /// Gets or Sets the Filters to apply to the Query that retrieves the Change Sets.
        /// <remarks>If a Filter is violated, GetChangeSets will return a NgpDataSet containing a table name
        /// inputName.NT.@Invalid_Filters with columns FilterName and FilterAttributeName</remarks>
        /// </summary>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// This method sychronous invokes the GetChangeSets method from ChangeSetManagement BO.
        /// </summary>
        /// <returns>Returns GetChangeSetsOutput.</returns>
        public GetChangeSetsOutput GetChangeSetsSync()
        {
            // The Filters collection is sent as set. When a filter is violated, the result can
            // hold a table named inputName.NT.@Invalid_Filters with FilterName and
            // FilterAttributeName, so callers must check for that table rather than expect an
            // exception.
            ChangeSetManagementClient _changeSetManagementClient = new ChangeSetManagementClient();

            return _changeSetManagementClient.GetChangeSets(this);
        }
    }
}
