using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.OutputObjects
{
    /// <summary>
    /// Represents an output for the GetConfigsForPathsAndDepth operation.
    /// </summary>
    public class GetConfigsForPathsAndDepthOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the configurations.
        /// </summary>
        public Configuration.ConfigCollection Configs { get; set; }
    }
}
