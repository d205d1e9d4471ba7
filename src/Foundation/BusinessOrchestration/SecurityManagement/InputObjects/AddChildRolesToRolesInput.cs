using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> AddChildRolesToRolesInput class </summary>
    public class AddChildRolesToRolesInput : BaseInput
    {
        /// <summary> Roles value </summary>
        public RoleCollection Roles { get; set; }

        /// <summary> ChildRoles value </summary>
        public RoleCollection ChildRoles { get; set; }

        /// <summary> AddChildRolesToRolesSync method </summary>
        /// <returns> AddChildRolesToRolesOutput </returns>
        public AddChildRolesToRolesOutput AddChildRolesToRolesSync() => new SecurityManagementClient().AddChildRolesToRoles(this);
    }
}
