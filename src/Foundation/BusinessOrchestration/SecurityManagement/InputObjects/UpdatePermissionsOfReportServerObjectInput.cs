namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Foundation.Reports;
    using Torvonix.Proxy.LightweightBusinessObjects;
    using System;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement UpdatePermissionsOfReportServerObject method input parameters
    /// </summary>
    public class UpdatePermissionsOfReportServerObjectInput : BaseInput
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
        /// Methred used to call a syncronous call to the orchestration UPDATE PERMISSIONS OF REPORT SERVER OBJECT
        /// </summary>
        /// <returns>Output parameter for the UPDATE PERMISSIONS OF REPORT SERVER OBJECT Orchestration</returns>
        public UpdatePermissionsOfReportServerObjectOutput UpdatePermissionsOfReportServerObjectSync()
        {
            // A fresh client is created per call.
            var securityManagementClient = new SecurityManagementClient();
            // ObjectPath and RolesUsersAccessMode are sent as set. This input carries no
            // inherit-from-parent flag, unlike SetReportServerObjectPermissionsInput.
            return securityManagementClient.UpdatePermissionsOfReportServerObject(this);
        }
    }
}
