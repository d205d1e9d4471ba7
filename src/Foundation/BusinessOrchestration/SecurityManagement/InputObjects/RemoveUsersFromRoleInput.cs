namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Foundation.Security;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement RemoveUsersFromRole method input parameters
    /// </summary>
    public class RemoveUsersFromRoleInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the role.
        /// </summary>
        public Role Role { get; set; }

        /// <summary>
        /// Gets or sets the users.
        /// </summary>
        public UserCollection Users { get; set; }

        /// <summary>
        /// Methred used to call a syncronous call to the orchestration REMOVE USERS FROM ROLE
        /// </summary>
        /// <returns>Output parameter for the REMOVE USERS FROM ROLE Orchestration</returns>
        public RemoveUsersFromRoleOutput RemoveUsersFromRoleSync()
        {
            // A new client is created for each call.
            var securityManagementClient = new SecurityManagementClient();
            // Role and Users are sent together, and the call blocks until the output returns.
            // Neither is checked for null here.
            return securityManagementClient.RemoveUsersFromRole(this);
        }
    }
}
