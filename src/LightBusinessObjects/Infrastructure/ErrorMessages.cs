namespace Torvonix.LightBusinessObjects.Infrastructure
{
    /// <summary>
    /// Messages of the errors raised by the client.
    /// </summary>
    public static class ErrorMessages
    {
        /// <summary>
        /// No client configuration was handed in.
        /// </summary>
        public const string ClientConfigurationNotProvided = "The client configuration was not provided. Call ClientConfigurationProvider.Configure first.";

        /// <summary>
        /// The configuration has no host address.
        /// </summary>
        public const string HostNameOrLoadBalancerAddressIsRequired = "The host name or load balancer address is required.";

        /// <summary>
        /// Both a client id and a user name were given.
        /// </summary>
        public const string BothCredentialsSupplied = "Supply either client credentials or user credentials, not both.";

        /// <summary>
        /// A client id was given without a client secret.
        /// </summary>
        public const string ClientSecretIsRequired = "The client secret is required.";

        /// <summary>
        /// A user name was given without a password.
        /// </summary>
        public const string PasswordIsRequired = "The password is required.";

        /// <summary>
        /// Neither a client id nor a user name was given.
        /// </summary>
        public const string OneCredentialIsRequired = "Either client credentials or user credentials are required.";

        /// <summary>
        /// The server rejected the login without saying why.
        /// </summary>
        public const string UnknownAuthenticationError = "The authentication failed for an unknown reason.";

        /// <summary>
        /// The server answered the login with an unexpected status code.
        /// </summary>
        public const string UnknownStatusCode = "The authentication server answered with an unexpected status code.";

        /// <summary>
        /// No access token could be obtained.
        /// </summary>
        public const string NoAccessToken = "No access token could be obtained.";

        /// <summary>
        /// Message for a request to an operation that failed before any reply came back.
        /// </summary>
        /// <param name="operation">Name of the operation.</param>
        public static string UnknownErrorInHttpRequestFormat(string operation)
        {
            return $"An unknown error occurred in the HTTP request of operation '{operation}'.";
        }

        /// <summary>
        /// Message for an operation whose reply is an error without a body.
        /// </summary>
        /// <param name="operation">Name of the operation.</param>
        public static string HttpResponseErrorFormat(string operation)
        {
            return $"The HTTP response of operation '{operation}' is an error.";
        }
    }
}
