using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of GetObjectsByFilter.
    /// </summary>
    public class GetObjectsByFilterInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the type parameter.
        /// </summary>
        public object Type { get; set; }

        /// <summary>
        /// Gets or sets the filter parameter.
        /// </summary>
        public FilterCollection Filter { get; set; }

        /// <summary>
        /// Gets or sets the levels to load parameter.
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Gets or sets the current context change set (when in a batch operation).
        /// </summary>
        public ChangeSet ContextChangeSet { get; set; }

        /// <summary>
        /// This operation will load all object instances of type that match the filter informed.
        /// ContextChanSet will be used when executing the search on the filter, to retrieve versionable attribute filters for that change set or version.
        /// </summary>
        /// <returns>The found objects.</returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.GetObjectsByFilterOutput GetObjectsByFilterSync()
        {
            // Each call opens its own client. Filter and ContextChangeSet are sent as null when
            // they are not set.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // This blocks until the matching objects return.
            return proxy.GetObjectsByFilter(this);
        }
    }
}
