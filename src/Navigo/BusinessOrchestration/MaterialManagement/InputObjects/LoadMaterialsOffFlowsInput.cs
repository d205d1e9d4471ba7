using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Class used to execute LoadMaterialsOffFlows Service
    /// </summary>
    public class LoadMaterialsOffFlowsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the materials passed to the service
        /// </summary>
        public MaterialCollection Materials { get; set; }

        /// <summary>
        /// Gets or sets the number of levels to load for material off flows.
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Method to execute the LoadMaterialsOffFlows Service
        /// </summary>
        public LoadMaterialsOffFlowsOutput LoadMaterialsOffFlowsSync()
        {
            // One LevelsToLoad value applies to every material in Materials; its default of zero
            // is sent as it is.
            Proxy.LightweightBusinessObjects.MaterialManagementClient bo = new Proxy.LightweightBusinessObjects.MaterialManagementClient();
            // A new proxy client is created for each call.
            return bo.LoadMaterialsOffFlows(this);
        }
    }
}
