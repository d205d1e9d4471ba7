using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the UpdateMaterialInput
    /// </summary>
    public class UpdateMaterialInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Material
        /// </summary>
        public Material Material { get; set; }
        /// <summary>
        /// Perform synchronous service call for UpdateMaterial
        /// </summary>
        /// <returns>Output returned from the API</returns>
        public UpdateMaterialOutput UpdateMaterialSync()
        {
            // A new client is created for every call and is not reused or closed here.
            MaterialManagementClient client = new MaterialManagementClient();
            // The whole Material object is sent in one blocking call.
            return client.UpdateMaterial(this);
        }
    }
}
