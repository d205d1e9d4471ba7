using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.UpdateResourceDataCollectionContexts"/> class
    /// </summary>
    public class UpdateResourceDataCollectionContextsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets a resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets the data collection contextsIndividualContextSettingRelatedAttributesandTheirIndividualSettings
        /// </summary>
        public NgpDataSet DataCollectionContextsToUpdate { get; set; }

        /// <summary>
        /// Updates the resource data collection contexts.
        /// </summary>
        /// <returns></returns>
        public UpdateResourceDataCollectionContextsOutput UpdateResourceDataCollectionContextsSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // The contexts to update are sent as an NgpDataSet, without any check here.
            return client.UpdateResourceDataCollectionContexts(this);
        }
    }
}
