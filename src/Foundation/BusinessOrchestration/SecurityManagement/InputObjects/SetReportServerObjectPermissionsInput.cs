namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Foundation.Reports;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement SetReportServerObjectPermissions method input parameters
    /// </summary>
    public class SetReportServerObjectPermissionsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the object path.
        /// </summary>
        public string ObjectPath { get; set; }

        /// <summary>
        /// Gets or sets the roles users access mode.
        /// </summary>
        public RoleUserAccessModeCollection RolesUsersAccessMode { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether inherents access from parent
        /// </summary>
        public bool InherentsAccessFromParent { get; set; }

        /// <summary>
        /// Methred used to call a syncronous call to the orchestration SET REPORT SERVER OBJECT PERMISSIONS
        /// </summary>
        /// <returns>Output parameter for the SET REPORT SERVER OBJECT PERMISSIONS Orchestration</returns>
        public SetReportServerObjectPermissionsOutput SetReportServerObjectPermissionsSync()
        {
            // A fresh client is created per call.
            var securityManagementClient = new SecurityManagementClient();
            // ObjectPath, RolesUsersAccessMode and InherentsAccessFromParent are sent together.
            // InherentsAccessFromParent defaults to false unless it is set, and that default is
            // sent too.
            return securityManagementClient.SetReportServerObjectPermissions(this);
        }
    }
}
