using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> GetDataGroupRoleAccessModeForRoleAndDataGroupInput class </summary>
    public class GetDataGroupRoleAccessModeForRoleAndDataGroupInput : BaseInput
    {
        /// <summary> Role value </summary>
        public Role Role { get; set; }

        /// <summary> DataGroup value </summary>
        public DataGroup DataGroup { get; set; }

        /// <summary> GetDataGroupRoleAccessModeForRoleAndDataGroupSync method </summary>
        /// <returns> GetDataGroupRoleAccessModeForRoleAndDataGroupOutput </returns>
        public GetDataGroupRoleAccessModeForRoleAndDataGroupOutput GetDataGroupRoleAccessModeForRoleAndDataGroupSync() => new SecurityManagementClient().GetDataGroupRoleAccessModeForRoleAndDataGroup(this);
    }
}
