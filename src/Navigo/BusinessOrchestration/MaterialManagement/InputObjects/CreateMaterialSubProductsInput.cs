using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the CreateMaterialSubProductsInput
    /// </summary>
    public class CreateMaterialSubProductsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets the MaterialSubProducts
        /// </summary>
        public MaterialCollection MaterialSubProducts { get; set; }

        /// <summary>
        /// Perform synchronous service call for CreateMaterialSubProducts
        /// </summary>
        /// <returns>Output returned from the API</returns>
        public CreateMaterialSubProductsOutput CreateMaterialSubProductsSync()
        {
            // A new client is created for every call and is not closed here.
            MaterialManagementClient client = new MaterialManagementClient();
            // The parent Material and all sub-products in MaterialSubProducts go together in one
            // blocking request.
            return client.CreateMaterialSubProducts(this);
        }
    }
}
