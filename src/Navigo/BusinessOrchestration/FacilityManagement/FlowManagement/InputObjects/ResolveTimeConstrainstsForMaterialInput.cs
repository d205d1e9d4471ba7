using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Orchestration to determine/retrieve which timeConstraint should be used in a material.
    /// </summary>
    public class ResolveTimeConstrainstsForMaterialInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Material object to determine the timeConstraint that should be used
        /// </summary>
        public Navigo.BusinessObjects.Material Material { get; set; }
        /// <summary>
        /// Name of Operation to determine the timeConstrainst that should be used. 
        /// If Material is null, must receive the operation, but if material isn't null, then don't need to receive operation
        /// </summary>
        public string Operation { get; set; }

        /// <summary>
        /// Indicates if only the first row (ngp.Table[0]) should be returned
        /// </summary>
        public bool OnlyFirstRow { get; set; }

        /// <summary>
        /// Determine which time constraints should be used in the material.
        /// </summary>
        /// <returns>Output with the time constraints for the material.</returns>
        public ResolveTimeConstrainstsForMaterialOutput ResolveTimeConstrainstsForMaterialSync()
        {
            // Operation is a name here, not an object. It must be given when Material is null and
            // may be omitted otherwise. OnlyFirstRow is false unless set, so all rows are returned
            // by default. A new proxy client is created per call.
            Proxy.LightweightBusinessObjects.FlowManagementClient flowManagementClient = new Proxy.LightweightBusinessObjects.FlowManagementClient();

            // This instance is sent whole as the request. The resulting time constraints come back
            // in the output's data set, and they are limited to the first table row only when
            // OnlyFirstRow is true.
            return flowManagementClient.ResolveTimeConstrainstsForMaterial(this);
        }
    }
}
