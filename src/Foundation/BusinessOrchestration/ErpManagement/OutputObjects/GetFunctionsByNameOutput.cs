/*
 * Returned by GetFunctionsByNameInput.GetFunctionsByNameSync, with the BO result carried as a
 * single NgpDataSet.
 */
using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects
{
    public class GetFunctionsByNameOutput : BaseOutput
    {
        public NgpDataSet NgpDataSet { get; set; }
    }
}
