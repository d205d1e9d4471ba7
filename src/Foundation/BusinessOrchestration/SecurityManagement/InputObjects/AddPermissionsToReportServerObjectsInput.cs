namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using System.Collections.Generic;

    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Foundation.Reports;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement AddPermissionsToReportServerObjects method input parameters
    /// </summary>
    public class AddPermissionsToReportServerObjectsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the objects path.
        /// </summary>
        public List<string> ObjectsPath { get; set; }

        /// <summary>
        /// Gets or sets the roles users access mode.
        /// </summary>
        public RoleUserAccessModeCollection RolesUsersAccessMode { get; set; }

        /// <summary>
        /// Methred used to call a syncronous call to the orchestration ADD PERMISSIONS TO REPORT SERVER OBJECTS
        /// </summary>
        /// <returns>Output parameter for the ADD PERMISSIONS TO REPORT SERVER OBJECTS Orchestration</returns>
        public AddPermissionsToReportServerObjectsOutput AddPermissionsToReportServerObjectsSync()
        {
            // A new client is created for each call.
            var securityManagementClient = new SecurityManagementClient();
            // The same RolesUsersAccessMode goes with every path in ObjectsPath in one request.
            // Duplicate or empty paths are not removed here.
            return securityManagementClient.AddPermissionsToReportServerObjects(this);
        }
    }
}
