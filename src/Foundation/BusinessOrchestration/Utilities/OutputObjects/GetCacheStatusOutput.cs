using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects
{
    /// <summary>
    /// Represents an output for the GetCacheStatus operation.
    /// </summary>
    public class GetCacheStatusOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets caches information.
        /// </summary>
        public CacheCollection Status { get; set; }
    }
}
