using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> UpdateDataGroupRoleAccessModeInput class </summary>
    public class UpdateDataGroupRoleAccessModeInput : BaseInput
    {
        /// <summary> DataGroupRoleAccessMode value </summary>
        public DataGroupRoleAccessMode DataGroupRoleAccessMode { get; set; }

        /// <summary> UpdateDataGroupRoleAccessModeSync method </summary>
        /// <returns> UpdateDataGroupRoleAccessModeOutput </returns>
        public UpdateDataGroupRoleAccessModeOutput UpdateDataGroupRoleAccessModeSync() => new SecurityManagementClient().UpdateDataGroupRoleAccessMode(this);
    }
}
