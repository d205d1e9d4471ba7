namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Foundation.Reports;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement AddPermissionsToReportServerObject method input parameters
    /// </summary>
    public class AddPermissionsToReportServerObjectInput : BaseInput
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
        /// Methred used to call a syncronous call to the orchestration ADD PERMISSIONS TO REPORT SERVER OBJECT
        /// </summary>
        /// <returns>Output parameter for the ADD PERMISSIONS TO REPORT SERVER OBJECT Orchestration</returns>
        public AddPermissionsToReportServerObjectOutput AddPermissionsToReportServerObjectSync()
        {
            // A new client is built on every call and not kept.
            var securityManagementClient = new SecurityManagementClient();
            // ObjectPath and RolesUsersAccessMode are sent as set. Nothing here checks them for
            // null or empty before the blocking call.
            return securityManagementClient.AddPermissionsToReportServerObject(this);
        }
    }
}
