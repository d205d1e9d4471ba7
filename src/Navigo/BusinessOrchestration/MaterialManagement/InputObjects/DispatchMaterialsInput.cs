using System.Collections.Generic;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Class used to execute DispatchMaterials Service
    /// </summary>
    public class DispatchMaterialsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the materials passed to the service
        /// </summary>
        public Dictionary<Material, DispatchMaterialParameters> Materials { get; set; }

        /// <summary>
        /// Method to execute the DispatchMaterials Service
        /// </summary>
        public DispatchMaterialsOutput DispatchMaterialsSync()
        {
            // Each material is a dictionary key mapped to its own DispatchMaterialParameters, so a
            // material can be dispatched only once per call.
            Proxy.LightweightBusinessObjects.MaterialManagementClient bo = new Proxy.LightweightBusinessObjects.MaterialManagementClient();
            // A null or empty Materials dictionary is sent as it is, since this method does not
            // check it.
            return bo.DispatchMaterials(this);
        }
    }
}
