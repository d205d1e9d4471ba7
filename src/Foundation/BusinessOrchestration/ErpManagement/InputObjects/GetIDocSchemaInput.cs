using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.InputObjects
{
    /// <summary>
    /// Input object for GetIdocSchema BO
    /// </summary>
    public class GetIDocSchemaInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the IDoc type to retrieve information.
        /// </summary>
        /// <value> The IDoc type to retrieve information.</value>
        public string IDocType { get; set; }

        /// <summary>
        /// Gets or sets the IDoc enhancement to retrieve information.
        /// </summary>
        /// <value> The IDoc enhancement to retrieve information.</value>
        public string IDocEnhancement { get; set; }

        /// <summary>
        /// Synchronous executor to GetIDocSchema BO
        /// </summary>
        /// <returns>An IDoc schema output.</returns>
        public OutputObjects.GetIDocSchemaOutput GetIDocSchemaSync()
        {
            // IDocType and IDocEnhancement are sent together. The schema returned is a plain
            // string, and a new client is used per call.
            return new Proxy.LightweightBusinessObjects.ErpManagementClient().GetIDocSchema(this);
        }
    }
}
