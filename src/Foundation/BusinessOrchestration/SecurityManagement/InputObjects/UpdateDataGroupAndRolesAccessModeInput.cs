using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> UpdateDataGroupAndRolesAccessModeInput class </summary>
    public class UpdateDataGroupAndRolesAccessModeInput : BaseInput
    {
        /// <summary> DataGroup value </summary>
        public DataGroup DataGroup { get; set; }

        /// <summary> UpdatedDataGroupRolesAccessMode value </summary>
        public DataGroupRoleAccessModeCollection UpdatedDataGroupRolesAccessMode { get; set; }

        /// <summary> UpdateDataGroupAndRolesAccessModeSync method </summary>
        /// <returns> UpdateDataGroupAndRolesAccessModeOutput </returns>
        public UpdateDataGroupAndRolesAccessModeOutput UpdateDataGroupAndRolesAccessModeSync() => new SecurityManagementClient().UpdateDataGroupAndRolesAccessMode(this);
    }
}
