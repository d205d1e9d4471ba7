using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> CreateDataGroupRoleAccessModeForRoleInput class </summary>
    public class CreateDataGroupRoleAccessModeForRoleInput : BaseInput
    {
        /// <summary> Role value </summary>
        public Role Role { get; set; }

        /// <summary> DataGroup value </summary>
        public DataGroup DataGroup { get; set; }

        /// <summary> AccessMode value </summary>
        public AccessMode AccessMode { get; set; }

        /// <summary> CreateDataGroupRoleAccessModeForRoleSync method </summary>
        /// <returns> CreateDataGroupRoleAccessModeForRoleOutput </returns>
        public CreateDataGroupRoleAccessModeForRoleOutput CreateDataGroupRoleAccessModeForRoleSync() => new SecurityManagementClient().CreateDataGroupRoleAccessModeForRole(this);
    }
}
