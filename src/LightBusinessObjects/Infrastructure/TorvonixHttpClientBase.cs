using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.MessageBus.Client;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net.Http;

namespace Torvonix.LightBusinessObjects.Infrastructure
{
    /// <summary>
    /// Generic http client to handle schedulings, quereing, request messaging from Torvonix messagebus
    /// </summary>
    public class TorvonixHttpClientBase 
    {
        readonly IClientConfigurationProvider _clientConfigurationProvider;
        
        /// <summary>
        /// Builds a new insatnce of <see cref="TorvonixHttpClientBase"/> class
        /// </summary>
        /// <param name="clientConfiguration">Configuration to be stored</param>
        public TorvonixHttpClientBase(ClientConfiguration clientConfiguration) 
            : this(new ConstantClientConfigurationProvider(clientConfiguration))
        {
        }

        /// <summary>
        /// Builds a new insatnce of <see cref="TorvonixHttpClientBase"/> class
        /// </summary>
        public TorvonixHttpClientBase() : this(ClientConfigurationProvider.DiscoverConfigurationProvider())
        {
        }

        /// <summary>
        /// Builds an instance of <see cref="TorvonixHttpClientBase"/> class given the configuration provider.
        /// </summary>
        public TorvonixHttpClientBase(IClientConfigurationProvider clientConfigurationProvider)
        {
            // A null provider makes ClientConfiguration null rather than throwing.
            _clientConfigurationProvider = clientConfigurationProvider;
        }

        /// <summary>
        /// Gets the client configuration.
        /// </summary>
        protected ClientConfiguration ClientConfiguration => _clientConfigurationProvider?.ClientConfiguration;

        /// <summary>
        /// Get the http client instance from the IClientConfigurationProvider which provides that
        /// </summary>
        /// <returns>HttpClient instance from IClientConfigurationProvider</returns>
        protected HttpClient GetHttpClientInstance()
        {
            // Retrieve the default end point provider.
            var endpointProvider = ClientConfigurationProvider.DiscoverEndPointProvider();
            Uri endpoint = null;

            // Each call asks the endpoint provider for its next endpoint, then reuses the cached
            // client for that address and this client's configuration.
            endpoint = endpointProvider.GetNextEndpoint();

            return SingleHttpClientInstanceController.Instance.GetHttpClient(endpoint, ClientConfiguration);
        }

        /// <summary>
        /// Reads an error body as the given shape with the shared settings, or gives null when the
        /// body is not JSON of that shape (for example an HTML error page from a gateway).
        /// </summary>
        protected static T ReadErrorBody<T>(string body) where T : class
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(body, ClientConfigurationProvider.ReadSerializerSettings);
            }
            catch (JsonException)
            {
                return null;
            }
        }
    }
}
