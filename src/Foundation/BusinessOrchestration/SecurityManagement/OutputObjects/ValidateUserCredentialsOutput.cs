namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects
{
    using Torvonix.Foundation.Security;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement ValidateUserCredentials method output parameters
    /// </summary>
    public class ValidateUserCredentialsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets a value indicating whether exists.
        /// </summary>
        public bool Exists { get; set; }

        /// <summary>
        /// Gets or sets the security token.
        /// </summary>
        public string SecurityToken { get; set; }

        /// <summary>
        /// Gets or sets the user.
        /// </summary>
        public User User { get; set; }

        /// <summary>
        /// Gets or sets the access token.
        /// </summary>
        public string AccessToken { get; set; }
    }
}
