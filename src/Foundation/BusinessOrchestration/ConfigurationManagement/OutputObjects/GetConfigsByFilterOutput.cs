using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.OutputObjects
{
    /// <summary>
    /// Represents an output for the GetConfigsByFilter operation.
    /// </summary>
    public class GetConfigsByFilterOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets a dictionary with the configurations.
        /// </summary>
        public Dictionary<long, Configuration.Config> Configs { get; set; }
    }
}
