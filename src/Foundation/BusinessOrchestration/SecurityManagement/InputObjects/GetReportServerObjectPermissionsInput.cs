namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement GetReportServerObjectPermissions method input parameters
    /// </summary>
    public class GetReportServerObjectPermissionsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the object path.
        /// </summary>
        public string ObjectPath { get; set; }

        /// <summary>
        /// Methred used to call a syncronous call to the orchestration GET REPORT SERVER OBJECT PERMISSIONS
        /// </summary>
        /// <returns>Output parameter for the GET REPORT SERVER OBJECT PERMISSIONS Orchestration</returns>
        public GetReportServerObjectPermissionsOutput GetReportServerObjectPermissionsSync()
        {
            // A new client is created for each call.
            var securityManagementClient = new SecurityManagementClient();
            // ObjectPath is sent as set, and nothing here checks it for null or empty. The call
            // waits for the permissions output.
            return securityManagementClient.GetReportServerObjectPermissions(this);
        }
    }
}
