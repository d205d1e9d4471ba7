using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> CreateDataGroupRoleAccessModeInput class </summary>
    public class CreateDataGroupRoleAccessModeInput : BaseInput
    {
        /// <summary> DataGroupRoleAccessMode value </summary>
        public DataGroupRoleAccessMode DataGroupRoleAccessMode { get; set; }

        /// <summary> CreateDataGroupRoleAccessModeSync method </summary>
        /// <returns> CreateDataGroupRoleAccessModeOutput </returns>
        public CreateDataGroupRoleAccessModeOutput CreateDataGroupRoleAccessModeSync() => new SecurityManagementClient().CreateDataGroupRoleAccessMode(this);
    }
}
