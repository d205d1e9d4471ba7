namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects
{
    using Torvonix.Foundation.Security;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement GetUsersByUserIdFilter method output parameters
    /// </summary>
    public class GetUsersByUserIdFilterOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the users.
        /// </summary>
        public UserCollection Users { get; set; }
    }
}
