using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Class used to execute DispenseMaterial Service
    /// </summary>
    public class DispenseMaterialInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the material to Dispense to
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets the source materials to Dispense from
        /// </summary>
        public DispenseMaterialCollection SourceMaterials { get; set; }

        /// <summary>
        /// Method to execute the DispenseMaterial Service
        /// </summary>
        public DispenseMaterialOutput DispenseMaterialSync()
        {
            // Material is the target of the dispense and SourceMaterials lists the materials it is
            // dispensed from.
            Proxy.LightweightBusinessObjects.MaterialManagementClient bo = new Proxy.LightweightBusinessObjects.MaterialManagementClient();
            // The result of the service is returned directly.
            return bo.DispenseMaterial(this);
        }
    }
}
