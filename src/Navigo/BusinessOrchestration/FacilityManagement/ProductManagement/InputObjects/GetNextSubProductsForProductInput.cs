using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// Defines GetNextSubProductsForProductInput class
    /// </summary>
    public class GetNextSubProductsForProductInput : BaseInput
    {
        /// <summary>
        /// Gets and sets the Product
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// Gets and sets the Facility
        /// </summary>
        public Facility Facility { get; set; }

        /// <summary>
        /// Gets and sets the Step
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// Gets and sets the SubProductType
        /// </summary>
        public string SubProductType { get; set; }

        /// <summary>
        /// Gets and sets the LevelsToLoad
        /// </summary>
        public int LevelsToLoad { get; set; }
        

        /// <summary>
        /// Gets Sub-Products for Product sync
        /// </summary>
        /// <returns>GetNextSubProductsForProductOutput</returns>
        public GetNextSubProductsForProductOutput GetNextSubProductsForProductSync()
        {
            // A new proxy client is created per call and not disposed. Facility, Step and
            // SubProductType may be left unset, and they are sent exactly as set. LevelsToLoad
            // defaults to zero.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // A blocking call whose output holds the next sub-products for the single product
            // given.
            return productManagementClient.GetNextSubProductsForProduct(this);
        }
    }
}
