namespace Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.InputObjects
{
    /// <summary>
    /// Represents an input for Full Update Configurations to update.
    /// </summary>
    public class UpdateConfigs
    {
        /// <summary>
        /// Gets or sets the configuration.
        /// </summary>
        public Configuration.Config Config { get; set; }
    }
}
