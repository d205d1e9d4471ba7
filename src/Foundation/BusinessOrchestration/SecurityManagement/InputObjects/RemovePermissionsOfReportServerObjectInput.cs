namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Foundation.Reports;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement RemovePermissionsOfReportServerObject method input parameters
    /// </summary>
    public class RemovePermissionsOfReportServerObjectInput : BaseInput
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
        /// Methred used to call a syncronous call to the orchestration REMOVE PERMISSIONS OF REPORT SERVER OBJECT
        /// </summary>
        /// <returns>Output parameter for the REMOVE PERMISSIONS OF REPORT SERVER OBJECT Orchestration</returns>
        public RemovePermissionsOfReportServerObjectOutput RemovePermissionsOfReportServerObjectSync()
        {
            // A new client is created for each call.
            var securityManagementClient = new SecurityManagementClient();
            // ObjectPath and RolesUsersAccessMode are sent exactly as given. Nothing here checks
            // whether the listed entries currently exist on the object.
            return securityManagementClient.RemovePermissionsOfReportServerObject(this);
        }
    }
}
