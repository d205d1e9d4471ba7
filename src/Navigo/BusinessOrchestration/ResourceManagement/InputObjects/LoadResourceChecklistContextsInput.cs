using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.LoadResourceChecklistContexts"/> class
    /// </summary>
    public class LoadResourceChecklistContextsInput : BaseInput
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
        /// Loads all checklist contexts for the Resource.
        /// </summary>
        /// <returns></returns>
        public LoadResourceChecklistsOutput LoadResourceChecklistContextsSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // The reply type is LoadResourceChecklistsOutput, which does not follow this
            // operation's name, so callers must use that type.
            return client.LoadResourceChecklistContexts(this);
        }
    }
}
