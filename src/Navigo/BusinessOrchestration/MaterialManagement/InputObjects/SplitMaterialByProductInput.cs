using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the SplitMaterialByProductInput
    /// </summary>
    public class SplitMaterialByProductInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Material
        /// </summary>
        public Material Material { get; set; }
        /// <summary>
        /// Gets or sets the CollapseMainMaterial
        /// </summary>
        public bool CollapseMainMaterial { get; set; }
        /// <summary>
        /// Gets or sets the SplitByProductMaterials
        /// </summary>
        public SplitByProductMaterialCollection SplitByProductMaterials { get; set; }
        /// <summary>
        /// Gets or sets the TerminateOnZeroQuantity
        /// </summary>
        public bool TerminateOnZeroQuantity { get; set; }
        /// <summary>
        /// Gets or sets the IgnoreRestrictedArgumentExceptionForIsToSplitIsCollapse
        /// </summary>
        public bool IgnoreRestrictedArgumentExceptionForIsToSplitIsCollapse { get; set; }

        /// <summary>
        /// Perform synchronous service call for SplitMaterialByProduct
        /// </summary>
        /// <returns>Output returned from the API</returns>
        public SplitMaterialByProductOutput SplitMaterialByProductSync()
        {
            // A new client is created per call and is not reused.
            MaterialManagementClient client = new MaterialManagementClient();
            // The call blocks until the reply arrives. All three bool flags, including
            // IgnoreRestrictedArgumentExceptionForIsToSplitIsCollapse, go as false when they are
            // not set.
            return client.SplitMaterialByProduct(this);
        }
    }
}
