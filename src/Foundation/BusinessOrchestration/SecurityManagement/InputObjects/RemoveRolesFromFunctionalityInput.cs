namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Foundation.Security;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement RemoveRolesFromFunctionality method input parameters
    /// </summary>
    public class RemoveRolesFromFunctionalityInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the functionality.
        /// </summary>
        public Functionality Functionality { get; set; }

        /// <summary>
        /// Gets or sets the roles.
        /// </summary>
        public RoleCollection Roles { get; set; }

        /// <summary>
        /// Methred used to call a syncronous call to the orchestration REMOVE ROLES FROM FUNCTIONALITY
        /// </summary>
        /// <returns>Output parameter for the REMOVE ROLES FROM FUNCTIONALITY Orchestration</returns>
        public RemoveRolesFromFunctionalityOutput RemoveRolesFromFunctionalitySync()
        {
            var securityManagementClient = new SecurityManagementClient();
            return securityManagementClient.RemoveRolesFromFunctionality(this);
        }
    }
}
