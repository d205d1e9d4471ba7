namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Foundation.Security;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement GetDataGroupsAndFunctionalitiesForRoles method input parameters
    /// </summary>
    public class GetDataGroupsAndFunctionalitiesForRolesInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the roles.
        /// </summary>
        public RoleCollection Roles { get; set; }

        /// <summary>
        /// Methred used to call a syncronous call to the orchestration GET DATA GROUPS AND FUNCTIONALITIES FOR ROLES
        /// </summary>
        /// <returns>Output parameter for the GET DATA GROUPS AND FUNCTIONALITIES FOR ROLES Orchestration</returns>
        public GetDataGroupsAndFunctionalitiesForRolesOutput GetDataGroupsAndFunctionalitiesForRolesSync()
        {
            // A fresh client is created for each call.
            var securityManagementClient = new SecurityManagementClient();
            // The Roles collection is sent as set, and the call waits for the output. Nothing here
            // checks Roles for null or empty.
            return securityManagementClient.GetDataGroupsAndFunctionalitiesForRoles(this);
        }
    }
}
