using System.Collections.Generic;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Class used to execute TemporaryOffFlowMaterials Service
    /// </summary>
    public class TemporaryOffFlowMaterialsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the materials off flow parameters
        /// </summary>
        public Dictionary<Material, MaterialOffFlow> Materials { get; set; }

        /// <summary>
        /// Method to execute the TemporaryOffFlowMaterials Service
        /// </summary>
        public TemporaryOffFlowMaterialsOutput TemporaryOffFlowMaterialsSync()
        {
            // Each material is a dictionary key paired with its own MaterialOffFlow, so a material
            // appears at most once per call.
            Proxy.LightweightBusinessObjects.MaterialManagementClient bo = new Proxy.LightweightBusinessObjects.MaterialManagementClient();
            // A new proxy client is created for each call.
            return bo.TemporaryOffFlowMaterials(this);
        }
    }
}
