using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> AddChildRolesToRoleInput class </summary>
    public class AddChildRolesToRoleInput : BaseInput
    {
        /// <summary> Role value </summary>
        public Role Role { get; set; }

        /// <summary> ChildRoles value </summary>
        public RoleCollection ChildRoles { get; set; }

        /// <summary> AddChildRolesToRoleSync method </summary>
        /// <returns> AddChildRolesToRoleOutput </returns>
        public AddChildRolesToRoleOutput AddChildRolesToRoleSync() => new SecurityManagementClient().AddChildRolesToRole(this);
    }
}
