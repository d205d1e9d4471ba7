namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using System.Collections.Generic;

    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Foundation.Security;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement RemoveServicesFromRole method input parameters
    /// </summary>
    public class RemoveServicesFromRoleInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the role.
        /// </summary>
        public Role Role { get; set; }

        /// <summary>
        /// Gets or sets the services and context.
        /// </summary>
        public Dictionary<ServiceFoundation, string> ServicesAndContext { get; set; }

        /// <summary>
        /// Methred used to call a syncronous call to the orchestration REMOVE SERVICES FROM ROLE
        /// </summary>
        /// <returns>Output parameter for the REMOVE SERVICES FROM ROLE Orchestration</returns>
        public RemoveServicesFromRoleOutput RemoveServicesFromRoleSync()
        {
            // A new client is built on every call.
            var securityManagementClient = new SecurityManagementClient();
            // ServicesAndContext is keyed by service, so each service is sent with only one
            // context string. That differs from the per-role context lists used elsewhere.
            return securityManagementClient.RemoveServicesFromRole(this);
        }
    }
}
