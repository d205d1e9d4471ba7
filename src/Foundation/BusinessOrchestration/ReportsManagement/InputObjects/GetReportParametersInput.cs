using Torvonix.Foundation.BusinessOrchestration.ReportsManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ReportsManagement.InputObjects
{
    /// <summary>
    /// Input object for GetReportParameters
    /// </summary>
    public class GetReportParametersInput: BaseInput
    {
        /// <summary>
        /// The report path.
        /// </summary>
        public string Path { get; set; }
        
        /// <summary>
        /// Synchronous call for GetReportParameters service
        /// </summary>
        /// <returns>The output of the operation, denoted by the GetReportParametersOutput object.</returns>
        public GetReportParametersOutput GetReportParametersSync()
        {
            // Path is the only field sent and is passed through unchanged. A new
            // ReportsManagementClient is created for every call, which blocks until the
            // GetReportParametersOutput is returned.
            ReportsManagementClient target = new ReportsManagementClient();
            return target.GetReportParameters(this);
        }
    }
}
