namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects
{
    using Torvonix.Foundation.Security;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement GetUsersByUserAccountFilterOutput method output parameters
    /// </summary>
    public class GetUsersByUserAccountFilterOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the users.
        /// </summary>
        public UserCollection Users { get; set; }
    }
}
