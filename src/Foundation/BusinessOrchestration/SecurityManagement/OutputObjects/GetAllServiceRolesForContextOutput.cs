namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects
{
    using Torvonix.Foundation.Security;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement GetAllServiceRolesForContextOutput method output parameters
    /// </summary>
    public class GetAllServiceRolesForContextOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the services.
        /// </summary>
        public ServiceFoundationCollection Services { get; set; }
    }
}
