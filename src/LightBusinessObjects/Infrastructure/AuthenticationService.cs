using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
using Torvonix.MessageBus.Client;
using Newtonsoft.Json;

namespace Torvonix.LightBusinessObjects.Infrastructure
{
    /// <summary>
    /// Class that encapsulates the services to get access tokens and other authentication details
    /// </summary>
    public class AuthenticationService
    {
        readonly IClientConfigurationProvider _clientConfigurationProvider;
        ClientConfiguration _clientConfiguration;

        /// <summary>
        /// Builds an instance of <see cref="AuthenticationService"/> class.
        /// </summary>
        /// <param name="clientConfigurationProvider"></param>
        public AuthenticationService(IClientConfigurationProvider clientConfigurationProvider)
        {
            _clientConfigurationProvider = clientConfigurationProvider;
        }

        /// <summary>
        /// Builds an instance of <see cref="AuthenticationService"/> class.
        /// </summary>
        /// <param name="clientConfiguration">Client configuration to be used.</param>
        public AuthenticationService(ClientConfiguration clientConfiguration)
        {
            _clientConfiguration = clientConfiguration;
        }

        /// <summary>
        /// Gets the client configuration.
        /// </summary>
        protected ClientConfiguration ClientConfiguration => _clientConfiguration ?? _clientConfigurationProvider?.ClientConfiguration;

        /// <summary>
        /// Creates an access token request based on the configuration set via <see cref="ClientConfigurationProvider"/>.Configure method.
        /// </summary>
        public AccessTokenRequest CreateAccessTokenRequestFromConfiguration()
        {
            // Always builds a password grant from the configured user name and password; the
            // client id and secret are left unset.
            return new AccessTokenRequest
            {
                GrantType = "password",
                Username = ClientConfiguration.UserName,
                Password = ClientConfiguration.Password
            };
        }

        /// <summary>
        /// Gets the access token for accessing the API services from a given <see cref="AccessTokenRequest"/> 
        /// </summary>
        /// <param name="request">Request containing the grant details</param>
        public async Task<AccessTokenResponse> GetAccessToken(AccessTokenRequest request)
        {
            // Validation runs before BeforeSend, so a missing user name or password fails here
            // rather than later in the domain split.
            request.Validate();

            // ensure the user has configured a client config instance.
            var configuration = ClientConfiguration;
            if (configuration == null)
            {
                throw new OAuthClientException(ErrorMessages.ClientConfigurationNotProvided);
            }

            configuration.EnsureDefaults();
            configuration.Validate();
            
            // create a client
            var client = BuildClient(configuration);
            request.BeforeSend();

            // The form always posts grant_type "password" and ignores request.GrantType.
            var parameters = new Dictionary<string, string>
            {
                {"username", request.Username},
                {"password", request.Password},
                {"grant_type", "password"},
                {"input", JsonConvert.SerializeObject(request.Input, ClientConfigurationProvider.ReadSerializerSettings)}
            };

            var content = new FormUrlEncodedContent(parameters);
            var response = await client.PostAsync(configuration.OAuthAuthenticationEndpoint, content).ConfigureAwait(false);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = await response.Content.ReadAsStringAsync();
                var accessTokenResponse = JsonConvert.DeserializeObject<AccessTokenResponse>(result);

                // Assumes the success body carries an output field holding a LoginUserOutput whose
                // TransportConfig is itself a JSON string.
                var loginUserOutput = JsonConvert.DeserializeObject<LoginUserOutput>(accessTokenResponse.Output);
                configuration.TransportConfig = JsonConvert.DeserializeObject<TransportConfig>(loginUserOutput.TransportConfig);

                // Create a new transport to be the replacement of this client's default transport instance.
                ClientConfigurationProvider.CreateTransport();

                return accessTokenResponse;
            }

            if (response.StatusCode == HttpStatusCode.BadRequest)
            {
                var result = await response.Content.ReadAsStringAsync();
                AccessTokenErrorResponse error = null;
                try
                {
                    error = JsonConvert.DeserializeObject<AccessTokenErrorResponse>(result);
                }
                catch (JsonException)
                {
                }

                // A 400 reply is expected to carry an error body; a missing description, or a body
                // that is not JSON such as an HTML error page, falls back to a generic message.
                throw new OAuthAuthenticationErrorException(string.IsNullOrWhiteSpace(error?.ErrorDescription) ? ErrorMessages.UnknownAuthenticationError : error.ErrorDescription);
            }
            else
            {
                // Any status other than 200 or 400 maps to one generic error, including 401 and
                // 500.
                throw new OAuthAuthenticationErrorException(ErrorMessages.UnknownStatusCode);
            }
        }

        /// <summary>
        /// Builds the client.
        /// </summary>
        /// <param name="configuration">Configuration to be used</param>
        protected virtual HttpClient BuildClient(ClientConfiguration configuration)
        {
            // find out the load balancer we're dealing with
            var endPointProvider = ClientConfigurationProvider.DiscoverEndPointProvider();
            // The login is sent to the endpoint provider's next endpoint, not to HostAddress
            // directly.
            var hostAddress = endPointProvider.GetNextEndpoint();
            HttpClient httpClient = null;

            if (!(configuration.DelegatingHandler is null))
            {
                httpClient = new HttpClient(configuration.DelegatingHandler);
            }
            else
            {
                httpClient = new HttpClient();
            }
            
            httpClient.BaseAddress = hostAddress;
            httpClient.DefaultRequestHeaders.Add("Torvonix_HostName", System.Environment.MachineName);
            // A tick count stands in for a session id here because no server session exists before
            // login.
            httpClient.DefaultRequestHeaders.Add("Torvonix_SessionId", DateTime.Now.Ticks.ToString());
            httpClient.DefaultRequestHeaders.Add("Torvonix_CurrentCulture", "en-US");
            httpClient.DefaultRequestHeaders.ConnectionClose = false;

            var now = DateTime.Now;
            var currentTZ = TimeZone.CurrentTimeZone;
            // The offset is taken at build time, so a client living across a daylight-saving
            // change keeps the old value.
            var utcOffset = currentTZ.GetUtcOffset(now);

            httpClient.DefaultRequestHeaders.Add("Torvonix_RequestedTimeZone", currentTZ.StandardName);
            // Minutes with invariant culture, for example "-300" for five hours behind UTC.
            httpClient.DefaultRequestHeaders.Add("Torvonix_UtcOffset", utcOffset.TotalMinutes.ToString(CultureInfo.InvariantCulture));
            httpClient.DefaultRequestHeaders.Add("X-OverrideTypeConverters", "true");

            if (string.IsNullOrWhiteSpace(configuration.RequestTimeout))
            {
                // 11 minutes when no timeout is configured.
                httpClient.Timeout = new TimeSpan(0, 11, 0);
            }
            else
            {
                httpClient.Timeout = configuration.ParseRequestTimeout();
            }

            if (!string.IsNullOrEmpty(configuration.ClientTenantName))
            {
                httpClient.DefaultRequestHeaders.Add("Torvonix_ClientTenantName", configuration.ClientTenantName);
            }

            return httpClient;
        }
    }
}
