using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.InputObjects
{
    /// <summary>
    /// Input object for GetFunctionSchema BO
    /// </summary>
    public class GetFunctionSchemaInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the function name to retrieve information of.
        /// </summary>
        /// <value> The function name to retrieve information of.</value>
        public string FunctionName { get; set; }

        /// <summary>
        /// Gets or sets the GroupName to retrieve information of.
        /// </summary>
        /// <value> The Group Name to retrieve information of.</value>
        public string GroupName { get; set; }

        /// <summary>
        /// Synchronous executor to GetFunctionSchema BO
        /// </summary>
        /// <returns>A function schema output.</returns>
        public OutputObjects.GetFunctionSchemaOutput GetFunctionSchemaSync()
        {
            // The lookup is keyed by FunctionName together with GroupName. The schema is returned
            // as a string in GetFunctionSchemaOutput, and the call waits for the service.
            return new Proxy.LightweightBusinessObjects.ErpManagementClient().GetFunctionSchema(this);
        }
    }
}
