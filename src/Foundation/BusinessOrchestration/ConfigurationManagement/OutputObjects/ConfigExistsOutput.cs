using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.OutputObjects
{
    /// <summary>
    /// Represents an output for the ConfigExists operation.
    /// </summary>
    public class ConfigExistsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets a value indicating whether the config exists.
        /// </summary>
        public bool ConfigExists { get; set; }
    }
}
