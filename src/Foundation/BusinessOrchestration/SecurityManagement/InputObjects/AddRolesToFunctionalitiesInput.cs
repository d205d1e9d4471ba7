namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Foundation.Security;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement AddRolesToFunctionalities method input parameters
    /// </summary>
    public class AddRolesToFunctionalitiesInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the functionality collection.
        /// </summary>
        public FunctionalityCollection FunctionalityCollection { get; set; }

        /// <summary>
        /// Gets or sets the roles.
        /// </summary>
        public RoleCollection Roles { get; set; }

        /// <summary>
        /// Methred used to call a syncronous call to the orchestration ADD ROLES TO FUNCTIONALITIES
        /// </summary>
        /// <returns>Output parameter for the ADD ROLES TO FUNCTIONALITIES Orchestration</returns>
        public AddRolesToFunctionalitiesOutput AddRolesToFunctionalitiesSync()
        {
            // A new client is built per call.
            var securityManagementClient = new SecurityManagementClient();
            // Every role in Roles is sent along with every functionality in
            // FunctionalityCollection in one request. Neither collection is checked or filtered
            // here beforehand.
            return securityManagementClient.AddRolesToFunctionalities(this);
        }
    }
}
