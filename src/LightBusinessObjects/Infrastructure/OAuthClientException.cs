using System;

namespace Torvonix.LightBusinessObjects.Infrastructure
{
    /// <summary>
    /// Raised when the client configuration or the access token request is not valid.
    /// </summary>
    public class OAuthClientException : Exception
    {
        /// <summary>
        /// Builds an instance of <see cref="OAuthClientException"/> class.
        /// </summary>
        /// <param name="message">The error message.</param>
        public OAuthClientException(string message) : base(message)
        {
        }
    }
}
