using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.OutputObjects
{
    /// <summary>
    /// Represents an output for the GetConfigsForPaths operation.
    /// </summary>
    public class GetConfigsForPathsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the configurations.
        /// </summary>
        public Configuration.ConfigCollection Configs { get; set; }
    }
}
