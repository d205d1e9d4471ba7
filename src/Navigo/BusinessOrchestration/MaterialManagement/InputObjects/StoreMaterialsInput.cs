using System.Collections.Generic;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Class used to execute StoreMaterials Service
    /// </summary>
    public class StoreMaterialsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the materials passed to the service
        /// </summary>
        public Dictionary<Material, StoreMaterialParameters> Materials { get; set; }

        /// <summary>
        /// Gets or sets the resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Method to execute the StoreMaterials Service
        /// </summary>
        public StoreMaterialsOutput StoreMaterialsSync()
        {
            // Each material is a dictionary key mapped to its own StoreMaterialParameters, while
            // one Resource applies to the whole call.
            Proxy.LightweightBusinessObjects.MaterialManagementClient bo = new Proxy.LightweightBusinessObjects.MaterialManagementClient();
            // A null Resource or null Materials is sent unchanged, because this method performs no
            // checks.
            return bo.StoreMaterials(this);
        }
    }
}
