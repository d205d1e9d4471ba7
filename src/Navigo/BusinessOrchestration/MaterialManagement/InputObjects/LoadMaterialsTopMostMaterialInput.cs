using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input to LoadMaterialsTopMostMaterial.
    /// </summary>
    public class LoadMaterialsTopMostMaterialInput : BaseInput
    {
        /// <summary>
        /// Materials to get the top most Material.
        /// </summary>
        public MaterialCollection Materials { get; set; }
        
        /// <summary>
        /// The number of levels of parent materials to load.
        /// </summary>
        public int LevelsToLoad { get; set; }
        
        /// <summary>
        /// LoadMaterialsTopMostMaterial
        /// </summary>
        public LoadMaterialsTopMostMaterialOutput LoadMaterialsTopMostMaterialSync()
        {
            // A new client is built for each call instead of being kept on the input.
            MaterialManagementClient client = new MaterialManagementClient();
            // All materials share one LevelsToLoad value, and that value is sent as 0 when left
            // unassigned.
            return client.LoadMaterialsTopMostMaterial(this);
        }
    }
}
