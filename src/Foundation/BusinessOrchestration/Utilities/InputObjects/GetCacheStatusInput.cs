using System.Collections.Generic;
using System.ServiceModel;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.Utilities.InputObjects
{
    /// <summary>
    /// Represents an input for the GetCacheStatus operation.
    /// </summary>
    public class GetCacheStatusInput : BaseInput
    {
        /// <summary>
        /// Gets or sets cache names.
        /// </summary>
        public List<string> CacheNames { get; set; }
    }
}
