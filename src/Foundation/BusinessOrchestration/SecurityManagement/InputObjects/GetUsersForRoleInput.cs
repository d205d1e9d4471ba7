using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> GetUsersForRoleInput class </summary>
    public class GetUsersForRoleInput : BaseInput
    {
        /// <summary> Role value </summary>
        public Role Role { get; set; }

        /// <summary> GetUsersForRoleSync method </summary>
        /// <returns> GetUsersForRoleOutput </returns>
        public GetUsersForRoleOutput GetUsersForRoleSync() => new SecurityManagementClient().GetUsersForRole(this);
    }
}
