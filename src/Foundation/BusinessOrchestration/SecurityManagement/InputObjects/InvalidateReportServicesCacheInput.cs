namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement InvalidateReportServerCache method input parameters
    /// </summary>
    public class InvalidateReportServicesCacheInput : BaseInput
    {
        /// <summary>
        /// Methred used to call a syncronous call to the orchestration INVALIDATE REPORT SERVICES CACHE
        /// </summary>
        /// <returns>Output parameter for the INVALIDATE REPORT SERVICE CACHE Orchestration</returns>
        public InvalidateReportServicesCacheOutput InvalidateReportServerCacheSync()
        {
            // A new client is created on every call. This input has no properties, so only what
            // BaseInput carries is sent.
            var securityManagementClient = new SecurityManagementClient();
            // The client method name says ReportServer, not ReportServices. Match that name when
            // searching for the call.
            return securityManagementClient.InvalidateReportServerCache(this);
        }
    }
}
