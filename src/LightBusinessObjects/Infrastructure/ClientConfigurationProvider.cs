using Newtonsoft.Json;

namespace Torvonix.LightBusinessObjects.Infrastructure
{
    /// <summary>
    /// Entry point of the client: holds the configuration handed in by the caller through
    /// <see cref="Configure"/> and discovers the providers every client call relies on.
    /// </summary>
    public static class ClientConfigurationProvider
    {
        private static readonly object padlock = new object();

        /// <summary>
        /// Provider of the configuration handed in by <see cref="Configure"/>; null until then.
        /// </summary>
        private static volatile IClientConfigurationProvider _configurationProvider;

        /// <summary>
        /// Access token provider shared by every client; it logs in on its first use.
        /// </summary>
        private static volatile IAccessTokenProvider _accessTokenProvider;

        /// <summary>
        /// Type names are written only where the declared type differs from the value's type, so
        /// business objects held by base-typed members round-trip.
        /// </summary>
        private static readonly JsonSerializerSettings _serializerSettings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Auto,
            ContractResolver = new AllMembersContractResolver()
        };

        /// <summary>
        /// Gets the serializer settings used to write every request and read every reply.
        /// </summary>
        public static JsonSerializerSettings ReadSerializerSettings => _serializerSettings;

        /// <summary>
        /// Hands in the configuration used by the clients: the host to call and the credentials to log in with.
        /// The next login (on the first client call) uses it.
        /// </summary>
        /// <param name="clientConfiguration">Configuration to be used.</param>
        public static void Configure(ClientConfiguration clientConfiguration)
        {
            lock (padlock)
            {
                _configurationProvider = new ConstantClientConfigurationProvider(clientConfiguration);
                // A new configuration means a new login.
                _accessTokenProvider = null;
            }
        }

        /// <summary>
        /// Gets the provider of the configuration handed in by <see cref="Configure"/>, or null when none was.
        /// </summary>
        public static IClientConfigurationProvider DiscoverConfigurationProvider()
        {
            return _configurationProvider;
        }

        /// <summary>
        /// Gets the endpoint provider, whose endpoint comes from the configured host address and SSL flag.
        /// </summary>
        public static IEndPointProvider DiscoverEndPointProvider()
        {
            return new DefaultEndPointProvider(DiscoverConfigurationProvider());
        }

        /// <summary>
        /// Gets the access token provider shared by the clients; it logs in with the configuration on its first use.
        /// </summary>
        public static IAccessTokenProvider DiscoverAccessTokenProvider()
        {
            if (_accessTokenProvider == null)
            {
                lock (padlock)
                {
                    if (_accessTokenProvider == null)
                    {
                        _accessTokenProvider = new OAuthAccessTokenProvider();
                    }
                }
            }

            return _accessTokenProvider;
        }

        /// <summary>
        /// Marks the transport of the configured client as created from the transport configuration the login returned.
        /// </summary>
        public static void CreateTransport()
        {
            var configuration = DiscoverConfigurationProvider()?.ClientConfiguration;
            if (configuration != null)
            {
                configuration.AlreadyCreateTransport = configuration.TransportConfig != null;
            }
        }
    }
}
