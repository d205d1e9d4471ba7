namespace Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.InputObjects
{
    /// <summary>
    /// Represents an input for Full Update Configurations to remove.
    /// </summary>
    public class RemoveConfigs
    {
        /// <summary>
        /// Gets or sets the configuration.
        /// </summary>
        public Configuration.Config Config { get; set; }

        /// <summary>
        /// Gets or sets if the process is to be forced.
        /// </summary>
        public bool IsToForceDelete { get; set; }
    }
}
