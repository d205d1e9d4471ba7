namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Foundation.Security;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement RemoveFunctionalitiesFromRole method input parameters
    /// </summary>
    public class RemoveFunctionalitiesFromRoleInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the role.
        /// </summary>
        public Role Role { get; set; }

        /// <summary>
        /// Gets or sets the functionalities.
        /// </summary>
        public FunctionalityCollection Functionalities { get; set; }

        /// <summary>
        /// Methred used to call a syncronous call to the orchestration REMOVE FUNCTIONALITIES FROM ROLE
        /// </summary>
        /// <returns>Output parameter for the REMOVE FUNCTIONALITIES FROM ROLE Orchestration</returns>
        public RemoveFunctionalitiesFromRoleOutput RemoveFunctionalitiesFromRoleSync()
        {
            // A new client is created per call.
            var securityManagementClient = new SecurityManagementClient();
            // Role and Functionalities are sent together as set. Neither is checked for null or
            // empty here before the blocking call.
            return securityManagementClient.RemoveFunctionalitiesFromRole(this);
        }
    }
}
