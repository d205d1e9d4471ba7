/*
 * Returned by GetFunctionSchemaInput.GetFunctionSchemaSync, carrying the requested function schema
 * as one string.
 */
using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects
{
    public class GetFunctionSchemaOutput : BaseOutput
    {
        public string Schema { get; set; }
    }
}
