namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using System.Collections.Generic;

    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the ServicesManagement AddRolesToServices method input parameters
    /// </summary>
    public class AddRolesToServicesInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the add roles to services.
        /// </summary>
        public List<AddRolesToServiceInput> AddRolesToServices { get; set; }

        /// <summary>
        /// Methred used to call a syncronous call to the orchestration ADD ROLES TO SERVICES
        /// </summary>
        /// <returns>Output parameter for the ADD ROLES TO SERVICES Orchestration</returns>
        public AddRolesToServicesOutput AddRolesToServicesSync()
        {
            // A fresh client is created for each call, the same way the single-service input does
            // it.
            var securityManagementClient = new SecurityManagementClient();
            // Each entry in AddRolesToServices goes out inside this one request; the entries' own
            // Sync methods are not called. A null or empty list is passed on unchanged.
            return securityManagementClient.AddRolesToServices(this);
        }
    }
}
