using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> RemoveDataGroupRoleAccessModeInput class </summary>
    public class RemoveDataGroupRoleAccessModeInput : BaseInput
    {
        /// <summary> DataGroupRoleAccessMode value </summary>
        public DataGroupRoleAccessMode DataGroupRoleAccessMode { get; set; }

        /// <summary> RemoveDataGroupRoleAccessModeSync method </summary>
        /// <returns> RemoveDataGroupRoleAccessModeOutput </returns>
        public RemoveDataGroupRoleAccessModeOutput RemoveDataGroupRoleAccessModeSync() => new SecurityManagementClient().RemoveDataGroupRoleAccessMode(this);
    }
}
