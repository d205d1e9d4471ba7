using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.OutputObjects
{
    /// <summary>
    /// Represents an output for the GetConfigById operation.
    /// </summary>
    public class GetConfigByIdOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the configuration.
        /// </summary>
        public Configuration.Config Config { get; set; }
    }
}
