using System;

namespace Torvonix.LightBusinessObjects.Infrastructure
{
    /// <summary>
    /// Endpoint provider for a single server: the endpoint is the configured host address, over https when
    /// the configuration uses SSL and over http otherwise.
    /// </summary>
    public class DefaultEndPointProvider : IEndPointProvider
    {
        readonly IClientConfigurationProvider _clientConfigurationProvider;

        /// <summary>
        /// Builds an instance of <see cref="DefaultEndPointProvider"/> class.
        /// </summary>
        /// <param name="clientConfigurationProvider">Provider of the configuration holding the host address.</param>
        public DefaultEndPointProvider(IClientConfigurationProvider clientConfigurationProvider)
        {
            _clientConfigurationProvider = clientConfigurationProvider;
        }

        /// <summary>
        /// Gets the endpoint of the configured host, for example "http://server:8080/" for the host address "server:8080".
        /// </summary>
        public Uri GetNextEndpoint()
        {
            var configuration = _clientConfigurationProvider?.ClientConfiguration;
            if (configuration == null)
            {
                throw new OAuthClientException(ErrorMessages.ClientConfigurationNotProvided);
            }

            configuration.Validate();

            var scheme = configuration.UseSsl ? Uri.UriSchemeHttps : Uri.UriSchemeHttp;
            // The trailing slash keeps relative addresses such as "api/token" below the host address.
            return new Uri($"{scheme}://{configuration.HostAddress.Trim().TrimEnd('/')}/");
        }
    }
}
