using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// orchestration to determine/retrieve which chart should be used in a material/operation.
    /// </summary>
    public class ResolveChartForMaterialInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Material object to determine the chart that should be used
        /// </summary>
        public Navigo.BusinessObjects.Material Material { get; set; }
        /// <summary>
        /// Operation of the step to determine the chart that should be used
        /// </summary>
        public Foundation.BusinessObjects.Operation Operation { get; set; }
        /// <summary>
        /// Number of sub chart levels to populate.
        /// From 0 to 4. 
        /// Zero to not bring subCards for any step. 
        /// -1 to populate all subCard levels.
        /// </summary>
        /// <remarks>
        /// Default will be set to zero
        /// </remarks>
        public int LevelsToLoad { get; set; }
        /// <summary>
        /// Name of Operation to determine the chart that should be used. 
        /// Will only be used if the Operation object is null
        /// </summary>
        public string OperationName { get; set; }

        /// <summary>
        /// Determine which chart should be used in the material/operation.
        /// </summary>
        /// <returns>Output with the resolved chart.</returns>
        public ResolveChartForMaterialOutput ResolveChartForMaterialSync()
        {
            // LevelsToLoad is an int, so it is 0 unless the caller sets it, and 0 loads no sub
            // levels. OperationName matters only when Operation is null. Material must be set
            // before the request is built. A new proxy client is created per call.
            Proxy.LightweightBusinessObjects.FlowManagementClient flowManagementClient = new Proxy.LightweightBusinessObjects.FlowManagementClient();

            // This instance is passed whole as the request, so Material, Operation, OperationName
            // and LevelsToLoad are all sent together. The resolved chart comes back in the
            // returned output.
            return flowManagementClient.ResolveChartForMaterial(this);
        }
    }
}
