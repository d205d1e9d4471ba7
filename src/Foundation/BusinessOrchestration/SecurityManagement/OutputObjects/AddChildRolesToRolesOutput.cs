namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects
{
    using Torvonix.Foundation.Security;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement AddChildRolesToRoles method output parameters
    /// </summary>
    public class AddChildRolesToRolesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the roles.
        /// </summary>
        public RoleCollection Roles { get; set; }
    }
}
