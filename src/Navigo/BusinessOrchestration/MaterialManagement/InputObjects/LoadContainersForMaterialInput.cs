using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input for loading all containers for the given material.
    /// </summary>
    public class LoadContainersForMaterialInput : BaseInput
    {
        /// <summary>
        /// Material for which the containers are to be loaded.
        /// </summary>
        public Material Material { get; set; }
        
        /// <summary>
        /// If true, the containers of sub materials will be loaded.
        /// </summary>
        public bool AreSubMaterialsToLoad { get; set; }
        
        /// <summary>
        /// The number of levels of sub containers to load.
        /// </summary>
        public int LevelsToLoad { get; set; }
        
        /// <summary>
        /// LoadContainersForMaterial
        /// </summary>
        public LoadContainersForMaterialOutput LoadContainersForMaterialSync()
        {
            // A fresh client is created each time this method runs.
            MaterialManagementClient client = new MaterialManagementClient();
            // LevelsToLoad is an int, so if it is never assigned it is sent as 0.
            // AreSubMaterialsToLoad is sent as false unless it is set.
            return client.LoadContainersForMaterial(this);
        }
    }
}
