using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.RemoveResourceDataCollectionContexts"/> class
    /// </summary>
    public class RemoveResourceDataCollectionContextsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets a resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets the data collection contextsIndividualContextSettingRelatedAttributesandTheirIndividualSettings
        /// </summary>
        public NgpDataSet DataCollectionContextsToRemove { get; set; }

        /// <summary>
        /// Removes the resource data collection contexts.
        /// </summary>
        /// <returns></returns>
        public RemoveResourceDataCollectionContextsOutput RemoveResourceDataCollectionContextsSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // The contexts to remove are sent as an NgpDataSet, the same carrier used for adding,
            // without any check here.
            return client.RemoveResourceDataCollectionContexts(this);
        }
    }
}
