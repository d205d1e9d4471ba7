namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects
{
    using Torvonix.Foundation.Security;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement LoginUser method output parameters
    /// </summary>
    public class LoginUserOutput : BaseOutput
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
        /// Gets or sets the session id.
        /// </summary>
        public string SessionId { get; set; }

        /// <summary>
        /// Gets or sets the transport configuration.
        /// </summary>
        public string TransportConfig { get; set; }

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
