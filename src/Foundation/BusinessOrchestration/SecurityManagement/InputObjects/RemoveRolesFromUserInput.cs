using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> RemoveRolesFromUserInput class </summary>
    public class RemoveRolesFromUserInput : BaseInput
    {
        /// <summary> User value </summary>
        public User User { get; set; }

        /// <summary> Roles value </summary>
        public RoleCollection Roles { get; set; }

        /// <summary> RemoveRolesFromUserSync method </summary>
        /// <returns> RemoveRolesFromUserOutput </returns>
        public RemoveRolesFromUserOutput RemoveRolesFromUserSync() => new SecurityManagementClient().RemoveRolesFromUser(this);
    }
}
