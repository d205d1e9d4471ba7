using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;

namespace Torvonix.LightBusinessObjects.Infrastructure
{
    /// <summary>
    /// Provides a static locking HttpClient instance 
    /// </summary>
    public sealed class SingleHttpClientInstanceController
    {
        private static readonly object padlock = new object();
        /// <summary>
        /// Volatile so the double-checked lock never hands out a partly constructed instance.
        /// </summary>
        private static volatile SingleHttpClientInstanceController instance;
        /// <summary>
        /// Keyed by absolute URI, configuration and access token, so one client per endpoint lives for
        /// each configuration and login with the headers fixed at creation.
        /// </summary>
        private Dictionary<Tuple<string, ClientConfiguration, string>, HttpClient> httpClient;
        private readonly IClientConfigurationProvider clientConfigurationProvider;

        /// <summary>
        /// Instance of singleton pattern
        /// </summary>
        public static SingleHttpClientInstanceController Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (padlock)
                    {
                        if (instance == null)
                        {
                            instance = new SingleHttpClientInstanceController();
                        }
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// Gets the client configuration from the configuration provider.
        /// </summary>
        protected ClientConfiguration clientConfiguration => clientConfigurationProvider?.ClientConfiguration;


        /// <summary>
        /// Gets the client configuration.
        /// </summary>
        protected ClientConfiguration ClientConfiguration => clientConfiguration;

        private SingleHttpClientInstanceController() : this(ClientConfigurationProvider.DiscoverConfigurationProvider())
        {
        }

        private SingleHttpClientInstanceController(IClientConfigurationProvider configurationProvider)
        {
            clientConfigurationProvider = configurationProvider;
            httpClient = new Dictionary<Tuple<string, ClientConfiguration, string>, HttpClient>();
        }

        /// <summary>
        ///  Get an exsiting HTTP client instance, created for the Torvonix.ApplicationServer authority component
        /// </summary>
        /// <param name="endpoint">The address of a declared server from the load balancer component</param>
        /// <param name="configuration">The calling client's configuration; when null, this controller's.</param>
        /// <returns>Cached HttpClient instance</returns>
        public HttpClient GetHttpClient(Uri endpoint, ClientConfiguration configuration = null)
        {
            HttpClient result = null;
            configuration = configuration ?? ClientConfiguration;

            // The dictionary is locked so concurrent first calls for the same endpoint share one client.
            lock (padlock)
            {
                // Headers are set only once, at creation, so a new login's token gets a new client.
                // Reading AccessToken triggers a login when none has happened yet, so this can block
                // on the network.
                var key = Tuple.Create(endpoint.AbsoluteUri, configuration, ClientConfigurationProvider.DiscoverAccessTokenProvider().AccessToken);
                if (!httpClient.TryGetValue(key, out result))
                {
                    result = CreateClient(endpoint, configuration);
                    httpClient.Add(key, result);
                }
            }

            return result;
        }

        /// <summary>
        /// Creates the client.
        /// </summary>
        /// <param name="hostAddress">Address host.</param>
        /// <param name="configuration">Configuration giving the handler, tenant and timeout.</param>
        protected HttpClient CreateClient(Uri hostAddress, ClientConfiguration configuration)
        {
            // ensure the user has configured a client config instance.
            if (configuration == null)
            {
                throw new OAuthClientException(ErrorMessages.ClientConfigurationNotProvided);
            }

            configuration.EnsureDefaults();
            configuration.Validate();

            HttpClient httpClient = null;
            if(!(configuration.DelegatingHandler is null))
            {
                httpClient = new HttpClient(configuration.DelegatingHandler);
            }
            else
            {
                httpClient = new HttpClient();
            }

            httpClient.BaseAddress = hostAddress;

            var now = DateTime.Now;
            var currentTZ = TimeZone.CurrentTimeZone;
            var utcOffset = currentTZ.GetUtcOffset(now);

            httpClient.DefaultRequestHeaders.Add("Torvonix_RequestedTimeZone", currentTZ.StandardName);
            httpClient.DefaultRequestHeaders.Add("Torvonix_UtcOffset", utcOffset.TotalMinutes.ToString(CultureInfo.InvariantCulture));
            httpClient.DefaultRequestHeaders.Add("X-OverrideTypeConverters", "true");
            httpClient.DefaultRequestHeaders.Add("Torvonix_CurrentCulture", "en-US");
            httpClient.DefaultRequestHeaders.Add("Torvonix_HostName", System.Environment.MachineName);

            // Same check as the other builder; configuration was already checked for null above.
            if (!string.IsNullOrEmpty(configuration.ClientTenantName))
            {
                httpClient.DefaultRequestHeaders.Add("Torvonix_ClientTenantName", configuration.ClientTenantName);
            }

            // GetHttpClient has already logged in to read the token for its key.
            var accessTokenProvider = ClientConfigurationProvider.DiscoverAccessTokenProvider();
            if (!string.IsNullOrWhiteSpace(accessTokenProvider.AccessToken))
            {
                // TryAddWithoutValidation accepts a null session id or user name without throwing.
                httpClient.DefaultRequestHeaders.TryAddWithoutValidation("Torvonix_SessionId", accessTokenProvider.SessionId);
                httpClient.DefaultRequestHeaders.TryAddWithoutValidation("Torvonix_RequestedUserName", accessTokenProvider.UserName);
                httpClient.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", $"Bearer {accessTokenProvider.AccessToken}");
            }

            httpClient.DefaultRequestHeaders.ConnectionClose = false;

            if (string.IsNullOrWhiteSpace(configuration.RequestTimeout))
            {
                httpClient.Timeout = new TimeSpan(0, 11, 0);
            }
            else
            {
                // Same timeout rule as AuthenticationService; an unparsable string throws
                // FormatException here.
                httpClient.Timeout = configuration.ParseRequestTimeout();
            }

            return httpClient;
        }
    }
}
