using Torvonix.MessageBus.Client;
using System;
using System.Globalization;
using System.Net.Http;
using System.Windows.Threading;

namespace Torvonix.LightBusinessObjects.Infrastructure
{
    /// <summary>
    /// Composes the minimum attributes to connect and authenticate a client application to Torvonix.Server
    /// </summary>
    public sealed class ClientConfiguration
    {
        /// <summary>
        /// Relative path, resolved against the HTTP client's base address when posting the login
        /// form.
        /// </summary>
        const string DefaultOAuthAuthenticationEndpoint = "api/token";

        /// <summary>
        /// Gets or sets a value indicating whether the HTTP client should use SSL or not during the communication with the server application.
        /// </summary>
        public bool UseSsl { get; set; }

        /// <summary>
        /// Gets or sets the security token.
        /// </summary>
        public string SecurityToken { get; set; }

        /// <summary>
        /// Gets or sets the name of the application.
        /// </summary>
        public string ApplicationName { get; set; }

        /// <summary>
        /// The transport config loaded on authentication
        /// </summary>
        internal TransportConfig TransportConfig { get; set; }

        /// <summary>
        /// Auxiliary method to initialize in addition to the base action
        /// </summary>
        public Action ThingsToDoAfterInitialize { get; set; }

        /// <summary>
        /// Window's dispatcher representing the thread to be used.
        /// </summary>
        public Dispatcher Dispatcher { get; set; }

        /// <summary>
        /// The client tenant name to be used when calling TORVONIX API with multi-tenancy deployment
        /// </summary>
        public string ClientTenantName { get; set; }

        /// <summary>
        /// Each tenant has its own TORVONIX API Host Address
        /// </summary>
        public string HostAddress { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether transport id should be included in http headers.
        /// </summary>
        public bool IsUsingLoadBalancer { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the load balancer has already been created.
        /// </summary>
        public bool AlreadyCreateLoadBalancer { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the transport has already been created for this instance.
        /// </summary>
        public bool AlreadyCreateTransport { get; set; }

        #region OAuth related configuration

        /// <summary>
        /// The OAuth endpoint at a web application that is hosting the security services.
        /// </summary>
        public string OAuthAuthenticationEndpoint { get; set; }

        /// <summary>
        /// The username to be passed to the authentication method.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// The password to be passed to the authentication method.
        /// </summary>
        public string Password { get; set; }
        #endregion

        /// <summary>
        /// Gets or sets the request timeout in seconds (for example "300") or as a time span ("hh:mm:ss", for example "00:05:00"); 11 minutes when not set.
        /// </summary>
        public string RequestTimeout { get; set; }


        /// <summary>
        /// Property to set DelegatingHandler in case a LoginUserInput is needed when authenticating
        /// </summary>
        public DelegatingHandler DelegatingHandler { get; set; }
        #region Internal methods
        /// <summary>
        /// Fills in default values for attributes that are not set.
        /// </summary>
        public void EnsureDefaults()
        {
            // Only the endpoint gets a default; other unset properties keep their values.
            if (string.IsNullOrWhiteSpace(OAuthAuthenticationEndpoint))
            {
                OAuthAuthenticationEndpoint = DefaultOAuthAuthenticationEndpoint;
            }
        }

        /// <summary>
        /// Validate the client configuration regarding its internal consistency according to cross-dependencies between attributes.
        /// </summary>
        public void Validate()
        {
            // Only the host address is required; user name, password and timeout are not checked
            // here.
            if (string.IsNullOrWhiteSpace(HostAddress))
            {
                throw new OAuthClientException(ErrorMessages.HostNameOrLoadBalancerAddressIsRequired);
            }
        }

        /// <summary>
        /// Reads the set RequestTimeout: a number is seconds, anything else a time span; an unparsable
        /// string throws FormatException.
        /// </summary>
        internal TimeSpan ParseRequestTimeout()
        {
            return double.TryParse(RequestTimeout, NumberStyles.Float, CultureInfo.InvariantCulture, out var timeoutSeconds) ? TimeSpan.FromSeconds(timeoutSeconds) : TimeSpan.Parse(RequestTimeout);
        }
        #endregion Internal methods
    }
}
