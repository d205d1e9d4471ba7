namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Foundation.Security;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement AddRolesToUsers method input parameters
    /// </summary>
    public class AddRolesToUsersInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the users.
        /// </summary>
        public UserCollection Users { get; set; }

        /// <summary>
        /// Gets or sets the roles.
        /// </summary>
        public RoleCollection Roles { get; set; }

        /// <summary>
        /// Methred used to call a syncronous call to the orchestration ADD ROLES TO USERS
        /// </summary>
        /// <returns>Output parameter for the ADD ROLES TO USERS Orchestration</returns>
        public AddRolesToUsersOutput AddRolesToUsersSync()
        {
            // A new client is created per call and not reused.
            var securityManagementClient = new SecurityManagementClient();
            // Users and Roles are sent together in a single request. Neither collection is checked
            // here before the call blocks for the output.
            return securityManagementClient.AddRolesToUsers(this);
        }
    }
}
