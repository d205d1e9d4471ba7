namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects
{
    using System.Collections.Generic;
    using Torvonix.Foundation.Security;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement GetServicesForRole method output parameters
    /// </summary>
    public class GetServicesForRoleOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the services.
        /// </summary>
        public ServiceFoundationCollection Services { get; set; }

        /// <summary>
        /// Gets or sets the services contexts.
        /// </summary>
        public Dictionary<long, List<string>> ServicesContexts { get; set; }
    }
}
