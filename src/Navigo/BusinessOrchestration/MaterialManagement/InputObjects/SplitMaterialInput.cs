using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the SplitMaterialInput
    /// </summary>
    public class SplitMaterialInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Material
        /// </summary>
        public Material Material { get; set; }
        /// <summary>
        /// Gets or sets the ChildMaterials
        /// </summary>
        public SplitInputParametersCollection ChildMaterials { get; set; }
        /// <summary>
        /// Gets or sets the TerminateOnZeroQuantity
        /// </summary>
        public bool TerminateOnZeroQuantity { get; set; }
        /// <summary>
        /// Gets or sets the ToCopyFutureHolds
        /// </summary>
        public bool ToCopyFutureHolds { get; set; }
        /// <summary>
        /// Gets or sets the SplitMode
        /// </summary>
        public MaterialSplitMode SplitMode { get; set; }

        /// <summary>
        /// Perform synchronous service call for SplitMaterial
        /// </summary>
        /// <returns>Output returned from the API</returns>
        public SplitMaterialOutput SplitMaterialSync()
        {
            // A new client is created for every call and is not closed in this method.
            MaterialManagementClient client = new MaterialManagementClient();
            // The call blocks until the reply arrives. TerminateOnZeroQuantity and
            // ToCopyFutureHolds go as false when unset, and SplitMode goes as its enum default.
            return client.SplitMaterial(this);
        }
    }
}
