using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.LoadResourceDataCollectionContexts"/> class
    /// </summary>
    public class LoadResourceDataCollectionContextsInput : BaseInput
    {

        /// <summary>
        /// Gets or sets a resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets the filters
        /// </summary>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// Loads all data collection contexts for the Resource.
        /// </summary>
        /// <returns></returns>
        public LoadResourceDataCollectionContextsOutput LoadResourceDataCollectionContextsSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // Filters is sent as given, null included.
            return client.LoadResourceDataCollectionContexts(this);
        }
    }
}
