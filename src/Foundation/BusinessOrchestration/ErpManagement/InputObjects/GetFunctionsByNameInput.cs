using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.InputObjects
{
    /// <summary>
    /// Input object for GetFunctionsByName BO
    /// </summary>
    public class GetFunctionsByNameInput : BaseInput
    {
        /// <summary>
        /// Name of function to retrieve information of.
        /// </summary>
        /// <value>Name of function to retrieve information of.</value>
        public string FunctionName { get; set; }

        /// <summary>
        /// Gets or sets the GroupName to retrieve information of.
        /// </summary>
        /// <value> The Group Name to retrieve information of.</value>
        public string GroupName { get; set; }

        /// <summary>
        /// Executes the GetFunctionsByName BO synchronously and returns its return value.
        /// </summary>
        /// <returns>A functions by group output.</returns>
        public OutputObjects.GetFunctionsByNameOutput GetFunctionsByNameSync()
        {
            // FunctionName and GroupName are both sent as they stand, and either may be null if it
            // was never set. The result comes back as an NgpDataSet, not as typed objects. The
            // call blocks on a new client.
            return new Proxy.LightweightBusinessObjects.ErpManagementClient().GetFunctionsByName(this);
        }
    }
}
