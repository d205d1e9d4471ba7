using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Class used to execute ChangeMaterialsType Service
    /// </summary>
    public class ChangeMaterialsTypeInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the materials passed to the service
        /// </summary>
        /// <value>
        /// The materials.
        /// </value>
        public MaterialCollection Materials { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether die material of type should be applied to all sub materials or not.
        /// </summary>
        /// <value>
        /// <c>true</c> if [apply to all sub materials]; otherwise, <c>false</c>.
        /// </value>
        public bool ApplyToAllSubMaterials { get; set; }

        /// <summary>
        /// Method to execute the ChangeMaterialsType Service
        /// </summary>
        public ChangeMaterialsTypeOutput ChangeMaterialsTypeSync()
        {
            // A single ApplyToAllSubMaterials flag applies to every material in Materials.
            Proxy.LightweightBusinessObjects.MaterialManagementClient bo = new Proxy.LightweightBusinessObjects.MaterialManagementClient();
            // The call blocks until the service answers.
            return bo.ChangeMaterialsType(this);
        }
    }
}
