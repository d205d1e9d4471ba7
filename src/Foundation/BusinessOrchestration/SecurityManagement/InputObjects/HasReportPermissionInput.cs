namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement HasReportPermission method input parameters
    /// </summary>
    public class HasReportPermissionInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the report path.
        /// </summary>
        public string ReportPath { get; set; }

        /// <summary>
        /// Methred used to call a syncronous call to the orchestration HAS REPORT PERMISSION
        /// </summary>
        /// <returns>Output parameter for the HAS REPORT PERMISSION Orchestration</returns>
        public HasReportPermissionOutput HasReportPermissionSync()
        {
            // A fresh client is created on every call.
            var securityManagementClient = new SecurityManagementClient();
            // Only ReportPath is added to what BaseInput carries. Nothing here checks the path for
            // null or empty before it is sent.
            return securityManagementClient.HasReportPermission(this);
        }
    }
}
