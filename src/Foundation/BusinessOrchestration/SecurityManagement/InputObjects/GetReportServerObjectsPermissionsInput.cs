namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using System.Collections.Generic;

    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement GetReportServerObjectsPermissions method input parameters
    /// </summary>
    public class GetReportServerObjectsPermissionsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the objects path.
        /// </summary>
        public List<string> ObjectsPath { get; set; }

        /// <summary>
        /// Methred used to call a syncronous call to the orchestration GET REPORT SERVER OBJECTS PERMISSIONS
        /// </summary>
        /// <returns>Output parameter for the GET REPORT SERVER OBJECTS PERMISSIONS Orchestration</returns>
        public GetReportServerObjectsPermissionsOutput GetReportServerObjectsPermissionsSync()
        {
            // A fresh client is built on each call.
            var securityManagementClient = new SecurityManagementClient();
            // All paths in ObjectsPath go out in one request. The list is not checked for null,
            // emptiness or duplicates here.
            return securityManagementClient.GetReportServerObjectsPermissions(this);
        }
    }
}
