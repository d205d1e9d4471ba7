using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> RemoveChildRolesFromRoleInput class </summary>
    public class RemoveChildRolesFromRoleInput : BaseInput
    {
        /// <summary> Role value </summary>
        public Role Role { get; set; }

        /// <summary> ChildRoles value </summary>
        public RoleCollection ChildRoles { get; set; }

        /// <summary> RemoveChildRolesFromRoleSync method </summary>
        /// <returns> RemoveChildRolesFromRoleOutput </returns>
        public RemoveChildRolesFromRoleOutput RemoveChildRolesFromRoleSync() => new SecurityManagementClient().RemoveChildRolesFromRole(this);
    }
}
