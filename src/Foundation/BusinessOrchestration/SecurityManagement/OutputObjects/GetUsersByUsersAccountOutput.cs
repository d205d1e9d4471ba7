namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects
{
    using Torvonix.Foundation.Security;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement GetUsersByUsersAccount method output parameters
    /// </summary>
    public class GetUsersByUsersAccountOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the users.
        /// </summary>
        public UserCollection Users { get; set; }
    }
}
