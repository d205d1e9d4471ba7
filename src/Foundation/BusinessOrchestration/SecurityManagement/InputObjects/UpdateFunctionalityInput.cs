namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Foundation.Security;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement UpdateFunctionality method input parameters
    /// </summary>
    public class UpdateFunctionalityInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the functionality to update.
        /// </summary>
        public Functionality Functionality { get; set; }

        /// <summary>
        /// Gets or sets the roles  that contains the functionality that need to be added.
        /// </summary>
        public RoleCollection RolesToAdd { get; set; }

        /// <summary>
        /// Gets or sets the roles that contains the functionality.
        /// </summary>
        public RoleCollection RolesToRemove { get; set; }

        /// <summary>
        /// Methred used to call a syncronous call to the orchestration UPDATE FUNCTIONALITY
        /// </summary>
        /// <returns>Output parameter for the UPDATE FUNCTIONALITY Orchestration</returns>
        public UpdateFunctionalityOutput UpdateFunctionalitySync()
        {
            // A fresh client is created on each call.
            var securityManagementClient = new SecurityManagementClient();
            // Functionality, RolesToAdd and RolesToRemove all go out in one request. Nothing here
            // checks whether the same role appears in both collections.
            return securityManagementClient.UpdateFunctionality(this);
        }
    }
}
