using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.AddResourceDataCollectionContexts"/> class
    /// </summary>
    public class AddResourceDataCollectionContextsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets a resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets the data collection contextsIndividualContextSettingRelatedAttributesandTheirIndividualSettings
        /// </summary>
        public NgpDataSet DataCollectionContextsToAdd { get; set; }

        /// <summary>
        /// Adds the resource data collection contexts.
        /// </summary>
        /// <returns></returns>
        public AddResourceDataCollectionContextsOutput AddResourceDataCollectionContextsSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // The contexts travel as an NgpDataSet, so their structure is not checked here before
            // sending.
            return client.AddResourceDataCollectionContexts(this);
        }
    }
}
