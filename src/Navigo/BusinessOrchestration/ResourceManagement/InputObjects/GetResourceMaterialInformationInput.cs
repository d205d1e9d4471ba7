using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.GetResourceMaterialInformation"/> class
    /// </summary>
    public class GetResourceMaterialInformationInput : BaseInput
    {
        /// <summary>
        /// Gets or sets a resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets if will be loaded only material that is processing order
        /// </summary>
        public bool? IsOnlyProcessingOrder { get; set; }
        
        /// <summary>
        /// Gets or sets the levels to load (only for recursive search).
        /// </summary>
        /// <value>The levels to load.</value>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Gets the material for a resource.
        /// </summary>
        /// <returns></returns>
        public GetResourceMaterialInformationOutput GetResourceMaterialInformationSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // IsOnlyProcessingOrder is a nullable bool, so null is sent as null, a distinct third
            // value, not as false.
            return client.GetResourceMaterialInformation(this);
        }
    }
}
