using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.OutputObjects
{
    /// <summary>
    /// Represents an output for the GetConfigByPathAndDepth operation.
    /// </summary>
    public class GetConfigByPathAndDepthOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the configuration.
        /// </summary>
        public Configuration.Config Config { get; set; }
    }
}
