using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the MergeMaterialsInput
    /// </summary>
    public class MergeMaterialsInput: BaseInput
    {
        /// <summary>
        /// Gets or sets the MainMaterial
        /// </summary>
        public Material MainMaterial { get; set; }

        /// <summary>
        /// Gets or sets the ChildMaterials
        /// </summary>
        public Dictionary<Material, MergeMaterialParameters> ChildMaterials { get; set; }

        /// <summary>
        /// Gets or sets the ToCopyFutureHolds
        /// </summary>
        public bool ToCopyFutureHolds { get; set; }

        /// <summary>
        /// Perform synchronous service call for MergeMaterials
        /// </summary>
        /// <returns>Output returned from the API</returns>
        public MergeMaterialsOutput MergeMaterialsSync()
        {
            // A new client is created per call and is not reused or closed here.
            MaterialManagementClient client = new MaterialManagementClient();
            // Each child in ChildMaterials is a Dictionary key, so a child can appear only once,
            // with its own MergeMaterialParameters. The call blocks until the reply arrives.
            return client.MergeMaterials(this);
        }

    }
}
