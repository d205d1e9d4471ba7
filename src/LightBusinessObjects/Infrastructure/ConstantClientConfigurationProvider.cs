namespace Torvonix.LightBusinessObjects.Infrastructure
{
    /// <summary>
    /// Configuration provider that always gives the configuration it was built with.
    /// </summary>
    public class ConstantClientConfigurationProvider : IClientConfigurationProvider
    {
        /// <summary>
        /// Builds an instance of <see cref="ConstantClientConfigurationProvider"/> class.
        /// </summary>
        /// <param name="clientConfiguration">Configuration to be provided.</param>
        public ConstantClientConfigurationProvider(ClientConfiguration clientConfiguration)
        {
            ClientConfiguration = clientConfiguration;
        }

        /// <summary>
        /// Gets the client configuration.
        /// </summary>
        public ClientConfiguration ClientConfiguration { get; }
    }
}
