using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input for loading the material children.
    /// </summary>
    public class LoadMaterialChildrenInput : BaseInput
    {
        /// <summary>
        /// The material for which children will be loaded.
        /// </summary>
        public Material Material { get; set; }
        
        /// <summary>
        /// the number of levels of sub materials to load
        /// </summary>
        public int LevelsToLoad { get; set; }
        
        /// <summary>
        /// LoadMaterialChildren
        /// </summary>
        public LoadMaterialChildrenOutput LoadMaterialChildrenSync()
        {
            // A new client is built for each call instead of being kept on the input.
            MaterialManagementClient client = new MaterialManagementClient();
            // LevelsToLoad is sent as 0 unless it is assigned, because it is a non-nullable int.
            return client.LoadMaterialChildren(this);
        }
    }
}
