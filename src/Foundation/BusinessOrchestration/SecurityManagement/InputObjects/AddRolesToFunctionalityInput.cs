namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Foundation.Security;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement AddRolesToFunctionality method input parameters
    /// </summary>
    public class AddRolesToFunctionalityInput : BaseInput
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
        /// Methred used to call a syncronous call to the orchestration ADD ROLES TO FUNCTIONALITY
        /// </summary>
        /// <returns>Output parameter for the ADD ROLES TO FUNCTIONALITY Orchestration</returns>
        public AddRolesToFunctionalityOutput AddRolesToFunctionalitySync()
        {
            // A fresh client is created on every call and is not kept.
            var securityManagementClient = new SecurityManagementClient();
            // The single Functionality and the Roles collection are sent together in one request.
            // Neither is checked for null here before sending.
            return securityManagementClient.AddRolesToFunctionality(this);
        }
    }
}
