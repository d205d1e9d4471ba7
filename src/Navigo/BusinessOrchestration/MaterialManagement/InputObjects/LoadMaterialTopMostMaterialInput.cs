using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input for load Material Topmost Material.
    /// </summary>
    public class LoadMaterialTopMostMaterialInput : BaseInput
    {
        /// <summary>
        /// Material from which to load the top most material.
        /// </summary>
        public Material Material { get; set; }
        
        /// <summary>
        /// the number of levels of parent materials to load
        /// </summary>
        public int LevelsToLoad { get; set; }
        
        /// <summary>
        /// LoadMaterialTopMostMaterial
        /// </summary>
        public LoadMaterialTopMostMaterialOutput LoadMaterialTopMostMaterialSync()
        {
            // A new client is built for each call instead of being kept on the input.
            MaterialManagementClient client = new MaterialManagementClient();
            // LevelsToLoad counts parent levels here, not child levels, and it is sent as 0 when
            // left unassigned.
            return client.LoadMaterialTopMostMaterial(this);
        }
    }
}
