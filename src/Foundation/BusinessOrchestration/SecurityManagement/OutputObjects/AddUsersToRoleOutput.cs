namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects
{
    using Torvonix.Foundation.Security;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement AddUsersToRole method output parameters
    /// </summary>
    public class AddUsersToRoleOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the role.
        /// </summary>
        public Role Role { get; set; }
    }
}
