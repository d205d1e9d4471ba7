namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using System.Collections.Generic;

    using Torvonix.Foundation.BusinessObjects.Reports;
    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Foundation.Security;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement RemoveReportFoldersFromRole method input parameters
    /// </summary>
    public class RemoveReportFoldersFromRoleInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the role.
        /// </summary>
        public Role Role { get; set; }

        /// <summary>
        /// Gets or sets the reports collection.
        /// </summary>
        public List<RSReport> ReportsCollection { get; set; }

        /// <summary>
        /// Methred used to call a syncronous call to the orchestration REMOVE REPORT FOLDERS FROM ROLE
        /// </summary>
        /// <returns>Output parameter for the REMOVE REPORT FOLDERS FROM ROLE Orchestration</returns>
        public RemoveReportFoldersFromRoleOutput RemoveReportFoldersFromRoleSync()
        {
            // A fresh client is created per call.
            var securityManagementClient = new SecurityManagementClient();
            // Role and ReportsCollection are sent as set. Nothing here checks whether the entries
            // are folders, even though the method name refers to report folders.
            return securityManagementClient.RemoveReportFoldersFromRole(this);
        }
    }
}
