using System;

namespace Torvonix.LightBusinessObjects.Infrastructure
{
    /// <summary>
    /// Raised when the authentication server refuses the access token request.
    /// </summary>
    public class OAuthAuthenticationErrorException : Exception
    {
        /// <summary>
        /// Builds an instance of <see cref="OAuthAuthenticationErrorException"/> class.
        /// </summary>
        /// <param name="message">The error message.</param>
        public OAuthAuthenticationErrorException(string message) : base(message)
        {
        }
    }
}
