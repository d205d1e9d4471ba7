namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects
{
    using Torvonix.Foundation.Security;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement GetAllUsersOutput method output parameters
    /// </summary>
    public class GetAllUsersOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the users.
        /// </summary>
        public UserCollection Users { get; set; }
    }
}
