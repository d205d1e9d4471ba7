using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Class used to execute HoldMaterials Service
    /// </summary>
    public class HoldMaterialsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the materials passed to the service
        /// </summary>
        public MaterialCollection Materials { get; set; }

        /// <summary>
        /// Gets or sets the material hold reasons
        /// </summary>
        public MaterialHoldReasonCollection MaterialHoldReasonCollection { get; set; }

        /// <summary>
        /// Method to execute the HoldMaterials Service
        /// </summary>
        public HoldMaterialsOutput HoldMaterialsSync()
        {
            // The materials and the hold reasons are two separate collections; nothing here pairs
            // them with each other or checks that either is filled in.
            Proxy.LightweightBusinessObjects.MaterialManagementClient bo = new Proxy.LightweightBusinessObjects.MaterialManagementClient();
            // The call blocks until the service answers with the HoldMaterialsOutput.
            return bo.HoldMaterials(this);
        }
    }
}
