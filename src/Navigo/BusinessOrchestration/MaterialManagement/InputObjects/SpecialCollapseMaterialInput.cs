using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Class used to execute SpecialCollapseMaterial Service
    /// </summary>
    public class SpecialCollapseMaterialInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the container material passed to the service
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets the sub materials passed to the service
        /// </summary>
        public MaterialCollection SubMaterials { get; set; }

        /// <summary>
        /// Method to execute the SpecialCollapseMaterial Service
        /// </summary>
        /// <returns>The output from BO SpecialCollapseMaterial</returns>
        public SpecialCollapseMaterialOutput SpecialCollapseMaterialSync()
        {
            // SubMaterials is sent alongside the container Material; nothing here checks that the
            // two are related.
            Proxy.LightweightBusinessObjects.MaterialManagementClient bo = new Proxy.LightweightBusinessObjects.MaterialManagementClient();
            // The output of the service is returned unchanged.
            return bo.SpecialCollapseMaterial(this);
        }
    }
}
