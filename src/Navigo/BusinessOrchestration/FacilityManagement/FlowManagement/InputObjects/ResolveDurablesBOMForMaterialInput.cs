using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Orchestration to determine/retrieve which DurablesBOM should be used in a material.
    /// </summary>
    public class ResolveDurablesBOMForMaterialInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Material object to determine the DurablesBOM that should be used
        /// </summary>
        public Navigo.BusinessObjects.Material Material { get; set; }

        /// <summary>
        /// Number of sub durableBomEntry levels to populate.
        /// From 0 to 4. 
        /// Zero to not bring subCards for any step. 
        /// -1 to populate all subCard levels.
        /// </summary>
        /// <remarks>
        /// Default will be set to zero
        /// </remarks>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Resource Object
        /// </summary>
        public Navigo.BusinessObjects.Resource Resource { get; set; }

        /// <summary>
        /// Recipe Object
        /// </summary>
        public Navigo.BusinessObjects.Recipe Recipe { get; set; }

        /// <summary>
        /// Determine which DurablesBOM should be used in the material.
        /// </summary>
        /// <returns>Output with the resolved DurablesBOM.</returns>
        public ResolveDurablesBOMForMaterialOutput ResolveDurablesBOMForMaterialSync()
        {
            // LevelsToLoad defaults to 0 as an int, which loads no sub levels unless it is set.
            // Resource and Recipe are sent as they are, even when null. Material must be set
            // before the call. A new proxy client is created for each call.
            Proxy.LightweightBusinessObjects.FlowManagementClient flowManagementClient = new Proxy.LightweightBusinessObjects.FlowManagementClient();

            // This instance is passed whole as the request, so Material, Resource, Recipe and
            // LevelsToLoad are sent together. The resolved DurablesBOM is returned in the output.
            return flowManagementClient.ResolveDurablesBOMForMaterial(this);
        }
    }
}
