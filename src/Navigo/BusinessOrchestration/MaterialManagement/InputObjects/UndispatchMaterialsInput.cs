using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Class used to execute UndispatchMaterials Service
    /// </summary>
    public class UndispatchMaterialsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the materials passed to the service
        /// </summary>
        public MaterialCollection Materials { get; set; }

        /// <summary>
        /// Method to execute the UndispatchMaterials Service
        /// </summary>
        public UndispatchMaterialsOutput UndispatchMaterialsSync()
        {
            // Materials is a plain collection with no per-material parameters, and it is sent
            // without being checked or changed.
            Proxy.LightweightBusinessObjects.MaterialManagementClient bo = new Proxy.LightweightBusinessObjects.MaterialManagementClient();
            // A new proxy client is built for each call and its result is returned directly.
            return bo.UndispatchMaterials(this);
        }
    }
}
