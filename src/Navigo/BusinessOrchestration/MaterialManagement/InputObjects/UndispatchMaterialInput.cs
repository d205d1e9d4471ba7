using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the UndispatchMaterialInput
    /// </summary>
    public class UndispatchMaterialInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Perform synchronous service call for UndispatchMaterial
        /// </summary>
        /// <returns>Output returned from the API</returns>
        public UndispatchMaterialOutput UndispatchMaterialSync()
        {
            // A new client is created for every call and is not closed here.
            MaterialManagementClient client = new MaterialManagementClient();
            // Only the Material is sent, in a single blocking call.
            return client.UndispatchMaterial(this);
        }
    }
}
