namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects
{
    using Torvonix.Foundation.Security;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement AddRolesToUser method output parameters
    /// </summary>
    public class AddRolesToUserOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the user.
        /// </summary>
        public User User { get; set; }
    }
}
