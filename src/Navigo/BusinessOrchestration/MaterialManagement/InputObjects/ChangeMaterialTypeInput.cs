using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Class used to execute ChangeMaterialType Service
    /// </summary>
    public class ChangeMaterialTypeInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the materials passed to the service
        /// </summary>
        /// <value>
        /// The materials.
        /// </value>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether die material of type should be applied to all sub materials or not.
        /// </summary>
        /// <value>
        /// <c>true</c> if [apply to all sub materials]; otherwise, <c>false</c>.
        /// </value>
        public bool ApplyToAllSubMaterials { get; set; }

        /// <summary>
        /// Method to execute the ChangeMaterialType Service
        /// </summary>
        public ChangeMaterialTypeOutput ChangeMaterialTypeSync()
        {
            // ApplyToAllSubMaterials defaults to false, so sub materials are included only when
            // the caller sets it.
            Proxy.LightweightBusinessObjects.MaterialManagementClient bo = new Proxy.LightweightBusinessObjects.MaterialManagementClient();
            // A new proxy client is created for each call.
            return bo.ChangeMaterialType(this);
        }
    }
}
