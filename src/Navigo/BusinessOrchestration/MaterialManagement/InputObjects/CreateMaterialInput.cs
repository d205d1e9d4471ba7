using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the CreateMaterialInput
    /// </summary>
    public class CreateMaterialInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Perform synchronous service call for CreateMaterial
        /// </summary>
        /// <returns>Output returned from the API</returns>
        public CreateMaterialOutput CreateMaterialSync()
        {
            // A new client is created per call and is not reused.
            MaterialManagementClient client = new MaterialManagementClient();
            // The call blocks until the service replies with the created material.
            return client.CreateMaterial(this);
        }
    }
}
