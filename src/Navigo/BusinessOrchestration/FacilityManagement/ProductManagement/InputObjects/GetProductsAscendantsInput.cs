using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// Defines GetProductsAscendantsInput class
    /// </summary>
    public class GetProductsAscendantsInput : BaseInput
    {
        /// <summary>
        /// Gets and sets the Products
        /// </summary>
        public ProductCollection Products { get; set; }

        /// <summary>
        /// Gets and sets the MaximumDepth
        /// </summary>
        public int? MaximumDepth { get; set; }

        /// <summary>
        /// Gets and sets the LevelsToLoad
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Gets the Ascendants of Products
        /// </summary>
        /// <returns>GetProductsAscendantsOutput</returns>
        public GetProductsAscendantsOutput GetProductsAscendantsSync()
        {
            // A new proxy client is created per call. MaximumDepth is nullable, and null is sent
            // when it is not set. LevelsToLoad is an int that defaults to zero.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // Returns the ascendants output as the service gives it, and exceptions are not caught
            // here.
            return productManagementClient.GetProductsAscendants(this);
        }
    }
}
