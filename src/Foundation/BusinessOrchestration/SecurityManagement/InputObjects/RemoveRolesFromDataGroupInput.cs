using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> RemoveRolesFromDataGroupInput class </summary>
    public class RemoveRolesFromDataGroupInput : BaseInput
    {
        /// <summary> DataGroup value </summary>
        public DataGroup DataGroup { get; set; }

        /// <summary> Roles value </summary>
        public RoleCollection Roles { get; set; }

        /// <summary> RemoveRolesFromDataGroupSync method </summary>
        /// <returns> RemoveRolesFromDataGroupOutput </returns>
        public RemoveRolesFromDataGroupOutput RemoveRolesFromDataGroupSync() => new SecurityManagementClient().RemoveRolesFromDataGroup(this);
    }
}
