namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Foundation.Security;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement GetRolesAssociations method input parameters
    /// </summary>
    public class GetRolesAssociationsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the roles.
        /// </summary>
        public RoleCollection Roles { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether get child roles.
        /// </summary>
        public bool GetChildRoles { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether get users.
        /// </summary>
        public bool GetUsers { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether get data groups.
        /// </summary>
        public bool GetDataGroups { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether get services.
        /// </summary>
        public bool GetServices { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether get reports.
        /// </summary>
        public bool GetReports { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether get functionalities.
        /// </summary>
        public bool GetFunctionalities { get; set; }

        /// <summary>
        /// Methred used to call a syncronous call to the orchestration GET ROLES ASSOCIATIONS
        /// </summary>
        /// <returns>Output parameter for the GET ROLES ASSOCIATIONS Orchestration</returns>
        public GetRolesAssociationsOutput GetRolesAssociationsSync()
        {
            // A new client is built per call.
            var securityManagementClient = new SecurityManagementClient();
            // All six flags default to false unless they are set and are sent as they stand. If
            // none is set, the request asks for no associations at all.
            return securityManagementClient.GetRolesAssociations(this);
        }
    }
}
