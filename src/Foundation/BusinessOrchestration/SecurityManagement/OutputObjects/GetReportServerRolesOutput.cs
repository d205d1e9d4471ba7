namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects
{
    using System.Collections.Generic;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement GetReportServerRoles method output parameters
    /// </summary>
    public class GetReportServerRolesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the roles in report server.
        /// </summary>
        public List<string> RolesInReportServer { get; set; }
    }
}
