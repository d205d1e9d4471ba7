using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input for loading all containers for the given material.
    /// </summary>
    public class LoadContainersForMaterialsInput : BaseInput
    {
        /// <summary>
        /// Materials for which the containers are to be loaded.
        /// </summary>
        public MaterialCollection Materials { get; set; }

        /// <summary>
        /// If true, the containers of sub materials will be loaded.
        /// </summary>
        public bool AreSubMaterialsToLoad { get; set; }

        /// <summary>
        /// The number of levels of sub containers to load.
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// The number of levels of sub materials to load at once
        /// </summary>
        public int SubMaterialsLevelsToLoad { get; set; }

        /// <summary>
        /// LoadContainersForMaterials
        /// </summary>
        public LoadContainersForMaterialsOutput LoadContainersForMaterialsSync()
        {
            // A fresh client is created each time this method runs.
            MaterialManagementClient client = new MaterialManagementClient();
            // LevelsToLoad and SubMaterialsLevelsToLoad are separate ints, and each is sent as 0
            // when not assigned. Set both when more than one level is wanted.
            return client.LoadContainersForMaterials(this);
        }
    }
}
