namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using System;
    using System.Collections.Generic;

    using Torvonix.Foundation.BusinessObjects.Reports;
    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Foundation.Reports;
    using Torvonix.Foundation.Security;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement AddReportServerObjectsPermissionsToRoles method input parameters
    /// </summary>
    public class AddReportServerObjectsPermissionsToRolesInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the roles.
        /// </summary>
        public RoleCollection Roles { get; set; }

        /// <summary>
        /// Gets or sets the reports access mode.
        /// </summary>
        public Dictionary<RSReport, RSAccessMode> ReportsAccessMode { get; set; }

        /// <summary>
        /// Methred used to call a syncronous call to the orchestration ADD REPORT SERVER OBJECTS PERMISSIONS TO ROLES
        /// </summary>
        /// <returns>Output parameter for the ADD REPORT SERVER OBJECTS PERMISSIONS TO ROLES Orchestration</returns>
        public AddReportServerObjectsPermissionsToRolesOutput AddReportServerObjectsPermissionsToRolesSync()
        {
            // A fresh client is created for each call and is not reused.
            var securityManagementClient = new SecurityManagementClient();
            // Roles and the ReportsAccessMode map go out together. Because the map is keyed by
            // RSReport, each report carries a single RSAccessMode in this request.
            return securityManagementClient.AddReportServerObjectsPermissionsToRoles(this);
        }
    }
}
