using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.GetMaterialsForResourceBySortRule"/> operation
    /// </summary>
    public class GetMaterialsForResourceBySortRuleInput : BaseInput
    {
        /// <summary>
        /// Gets or sets a resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets the levels to load.
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Gets the material for a resource.
        /// </summary>
        /// <returns></returns>
        public GetMaterialsForResourceBySortRuleOutput GetMaterialsForResourceBySortRuleSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // Only Resource and LevelsToLoad are sent; a LevelsToLoad left unset goes out as 0.
            return client.GetMaterialsForResourceBySortRule(this);
        }
    }
}
