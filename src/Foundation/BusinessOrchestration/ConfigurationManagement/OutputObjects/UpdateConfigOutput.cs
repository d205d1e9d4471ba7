using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.OutputObjects
{
    /// <summary>
    /// Represents an output for the UpdateConfig operation.
    /// </summary>
    public class UpdateConfigOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Configuration.
        /// </summary>
        public Configuration.Config Config { get; set; }
    }
}
