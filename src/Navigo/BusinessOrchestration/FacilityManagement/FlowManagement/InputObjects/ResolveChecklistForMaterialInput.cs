using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// orchestration to determine/retrieve which checklist should be used in a material/operation.
    /// </summary>
    public class ResolveChecklistForMaterialInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Material object to determine the checklist that should be used
        /// </summary>
        public Navigo.BusinessObjects.Material Material { get; set; }

        /// <summary>
        /// Operation of the step to determine the checklist that should be used
        /// </summary>
        public Foundation.BusinessObjects.Operation Operation { get; set; }
        /// <summary>
        /// Number of sub checklist levels to populate.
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
        /// Name of Operation to determine the checklist that should be used. 
        /// Will only be used if the Operation object is null
        /// </summary>
        public string OperationName { get; set; }

        /// <summary>
        /// Determine which checklist should be used in the material/operation.
        /// </summary>
        /// <returns>Output with the resolved checklist.</returns>
        public ResolveChecklistForMaterialOutput ResolveChecklistForMaterialSync()
        {
            // LevelsToLoad defaults to 0 as an int, which loads no sub levels unless the caller
            // changes it. OperationName is used only when Operation is null. Resource is sent as
            // it stands, even when null. A new proxy client is created on each call.
            Proxy.LightweightBusinessObjects.FlowManagementClient flowManagementClient = new Proxy.LightweightBusinessObjects.FlowManagementClient();

            // The whole input is passed to the service, so Material, Operation, OperationName,
            // Resource and LevelsToLoad all travel in one request. The resolved checklist is
            // returned in the output.
            return flowManagementClient.ResolveChecklistForMaterial(this);
        }
    }
}
