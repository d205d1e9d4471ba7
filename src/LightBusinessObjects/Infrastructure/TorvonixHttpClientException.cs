using System;
using System.Net.Http;

namespace Torvonix.LightBusinessObjects.Infrastructure
{
    /// <summary>
    /// Raised when a client call fails without a reply body to explain it.
    /// </summary>
    public class TorvonixHttpClientException : Exception
    {
        /// <summary>
        /// Builds an instance of <see cref="TorvonixHttpClientException"/> class.
        /// </summary>
        /// <param name="message">The error message.</param>
        public TorvonixHttpClientException(string message) : base(message)
        {
        }

        /// <summary>
        /// Builds an instance of <see cref="TorvonixHttpClientException"/> class.
        /// </summary>
        /// <param name="message">The error message.</param>
        /// <param name="response">The failed reply, kept so its status can be examined.</param>
        public TorvonixHttpClientException(string message, HttpResponseMessage response) : base(message)
        {
            Response = response;
        }

        /// <summary>
        /// Gets the failed reply, when there is one.
        /// </summary>
        public HttpResponseMessage Response { get; }
    }
}
