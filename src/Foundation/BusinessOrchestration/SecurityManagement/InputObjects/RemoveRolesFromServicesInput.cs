namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using System.Collections.Generic;

    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    
    /// <summary>
    /// Object that encapsulates all the ServicesManagement RemoveRolesFromServices method input parameters
    /// </summary>
    public class RemoveRolesFromServicesInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the remove roles from services.
        /// </summary>
        public List<RemoveRolesFromServiceInput> RemoveRolesFromServices { get; set; }

        /// <summary>
        /// Methred used to call a syncronous call to the orchestration REMOVE ROLES FROM SERVICES
        /// </summary>
        /// <returns>Output parameter for the REMOVE ROLES FROM SERVICES Orchestration</returns>
        public RemoveRolesFromServicesOutput RemoveRolesFromServicesSync()
        {
            // A new client is created for every call to this method.
            var securityManagementClient = new SecurityManagementClient();
            // The nested RemoveRolesFromServiceInput entries travel inside this single request
            // rather than being sent one by one through their own Sync methods.
            return securityManagementClient.RemoveRolesFromServices(this);
        }
    }
}
