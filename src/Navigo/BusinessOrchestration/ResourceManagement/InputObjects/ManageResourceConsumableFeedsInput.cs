using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.ManageResourceConsumableFeeds"/> class
    /// </summary>
    public class ManageResourceConsumableFeedsInput : BaseInput
    {

        /// <summary>
        /// Gets or sets a dictionary with the assetgroup resource as key and the consumables to attach
        /// </summary>
        public Dictionary<Resource, MaterialCollection> ConsumablesToAttach { get; set; }

        /// <summary>
        /// Gets or sets a dictionary with the assetgroup resource as key and the consumables to detach
        /// </summary>
        public Dictionary<Resource, MaterialCollection> ConsumablesToDetach { get; set; }

        /// <summary>
        /// Gets or sets a resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Manages the resource consumable feeds.
        /// </summary>
        /// <returns></returns>
        public ManageResourceConsumableFeedsOutput ManageResourceConsumableFeedsSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // Both dictionaries are keyed by Resource, so each resource appears at most once per
            // dictionary. The attach and detach sets go out together in a single request.
            return client.ManageResourceConsumableFeeds(this);
        }
    }
}
