namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using System;
    using System.Collections.Generic;

    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Foundation.Security;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the ServicesManagement AddRolesToService method input parameters
    /// </summary>
    public class AddRolesToServiceInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the service.
        /// </summary>
        public ServiceFoundation Service { get; set; }

        /// <summary>
        /// Gets or sets the roles.
        /// </summary>
        public RoleCollection Roles { get; set; }

        /// <summary>
        /// Gets or sets the contexts.
        /// </summary>
        public List<string> Contexts { get; set; }

        /// <summary>
        /// Methred used to call a syncronous call to the orchestration ADD ROLES TO SERVICE
        /// </summary>
        /// <returns>Output parameter for the ADD ROLES TO SERVICE Orchestration</returns>
        public AddRolesToServiceOutput AddRolesToServiceSync()
        {
            // A new client is created on every call and is never reused or closed here. Callers
            // making many requests in a loop pay that setup cost each time.
            var securityManagementClient = new SecurityManagementClient();
            // The whole object, including Service, Roles and Contexts, is sent as it stands and
            // the call blocks until the output returns. Fill every property before calling.
            return securityManagementClient.AddRolesToService(this);
        }
    }
}
