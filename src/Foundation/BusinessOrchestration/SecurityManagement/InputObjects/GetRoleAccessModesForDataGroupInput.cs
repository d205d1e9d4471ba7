using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> GetRoleAccessModesForDataGroupInput class </summary>
    public class GetRoleAccessModesForDataGroupInput : BaseInput
    {
        /// <summary> DataGroup value </summary>
        public DataGroup DataGroup { get; set; }

        /// <summary> GetRoleAccessModesForDataGroupSync method </summary>
        /// <returns> GetRoleAccessModesForDataGroupOutput </returns>
        public GetRoleAccessModesForDataGroupOutput GetRoleAccessModesForDataGroupSync() => new SecurityManagementClient().GetRoleAccessModesForDataGroup(this);
    }
}
