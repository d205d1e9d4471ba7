using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.OutputObjects
{
    /// <summary>
    /// Represents an output for the GetAllConfigs operation.
    /// </summary>
    public class GetAllConfigsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the configurations.
        /// </summary>
        public Configuration.ConfigCollection Configs { get; set; }
    }
}
