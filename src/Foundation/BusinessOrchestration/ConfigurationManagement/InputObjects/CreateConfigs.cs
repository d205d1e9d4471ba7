namespace Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.InputObjects
{
    /// <summary>
    /// Represents an input for Full Update Configurations to add.
    /// </summary>
    public class CreateConfigs
    {
        /// <summary>
        /// Gets or sets the configuration.
        /// </summary>
        public Configuration.Config Config { get; set; }

        /// <summary>
        /// Gets or sets the parent path.
        /// </summary>
        public string ParentPath { get; set; }
    }
}
