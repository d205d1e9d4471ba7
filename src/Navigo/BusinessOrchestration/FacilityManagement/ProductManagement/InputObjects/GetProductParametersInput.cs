using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// Defines GetProductParametersInput class
    /// </summary>
    public class GetProductParametersInput : BaseInput
    {
        /// <summary>
        /// Gets or sets Product
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// Gets or sets LoadProductParametersRelation
        /// </summary>
        public bool LoadProductParametersRelation { get; set; }

        /// <summary>
        /// Gets the Product Parameters from Product sync
        /// </summary>
        /// <returns>GetProductParametersOutput</returns>
        public GetProductParametersOutput GetProductParametersSync()
        {
            // A fresh proxy client is made per call and not closed. LoadProductParametersRelation
            // defaults to false when the caller leaves it unset.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // A blocking call that returns the parameter sources as reported by the service.
            return productManagementClient.GetProductParameters(this);
        }
    }
}
