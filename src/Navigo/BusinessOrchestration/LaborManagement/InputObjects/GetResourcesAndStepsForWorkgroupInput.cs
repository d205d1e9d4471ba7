using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using Newtonsoft.Json;
using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using System.ServiceModel;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Gets resources and steps for workgroup
    /// </summary>
    public class GetResourcesAndStepsForWorkgroupInput : BaseInput
    {
        /// <summary>
        /// gets or sets the workgroups 
        /// </summary>
        public WorkgroupCollection Workgroups { get; set; }

        /// <summary>
        /// gets or sets the value indicating whether to include the shift plan workgroups
        /// </summary>
        public bool IsToIncludeShiftPlanWorkgroups { get; set; }

        /// <summary>
        /// REF-ME_Gateway - GetResourcesAndStepsForWorkgroupSync
        /// </summary>
        /// <returns>GetResourcesAndStepsForWorkgroupOutput</returns>
        public GetResourcesAndStepsForWorkgroupOutput GetResourcesAndStepsForWorkgroupSync()
        {
            // Each call gets its own client instance, and this input holds no reference to it
            // afterwards.
            LaborManagementClient laborManagementClient = new LaborManagementClient();
            // Workgroups and IsToIncludeShiftPlanWorkgroups go as set, and the flag is false
            // unless assigned; any exception from the service reaches the caller, since nothing
            // here catches it.
            return laborManagementClient.GetResourcesAndStepsForWorkgroup(this);
        }
    }
}
