namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using System.Collections.Generic;

    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Foundation.Security;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the ServicesManagement RemoveRolesFromService method input parameters
    /// </summary>
    public class RemoveRolesFromServiceInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the service.
        /// </summary>
        public ServiceFoundation Service { get; set; }

        /// <summary>
        /// Gets or sets the roles and contexts.
        /// </summary>
        public Dictionary<Role, List<string>> RolesAndContexts { get; set; }

        /// <summary>
        /// Methred used to call a syncronous call to the orchestration REMOVE ROLES FROM SERVICE
        /// </summary>
        /// <returns>Output parameter for the REMOVE ROLES FROM SERVICE Orchestration</returns>
        public RemoveRolesFromServiceOutput RemoveRolesFromServiceSync()
        {
            // A new client is built per call; nothing here keeps or reuses it.
            var securityManagementClient = new SecurityManagementClient();
            // RolesAndContexts is sent as is. Because it is a dictionary keyed by Role, each role
            // can appear only once and carries its own list of contexts.
            return securityManagementClient.RemoveRolesFromService(this);
        }
    }
}
