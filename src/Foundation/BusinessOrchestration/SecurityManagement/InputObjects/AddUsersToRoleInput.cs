using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> AddUsersToRoleInput class </summary>
    public class AddUsersToRoleInput : BaseInput
    {
        /// <summary> Users value </summary>
        public UserCollection Users { get; set; }

        /// <summary> Role value </summary>
        public Role Role { get; set; }

        /// <summary> AddUsersToRoleSync method </summary>
        /// <returns> AddUsersToRoleOutput </returns>
        public AddUsersToRoleOutput AddUsersToRoleSync() => new SecurityManagementClient().AddUsersToRole(this);
    }
}
