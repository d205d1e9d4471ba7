using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> AddRolesToUserInput class </summary>
    public class AddRolesToUserInput : BaseInput
    {
        /// <summary> User value </summary>
        public User User { get; set; }

        /// <summary> Roles value </summary>
        public RoleCollection Roles { get; set; }

        /// <summary> AddRolesToUserSync method </summary>
        /// <returns> AddRolesToUserOutput </returns>
        public AddRolesToUserOutput AddRolesToUserSync() => new SecurityManagementClient().AddRolesToUser(this);
    }
}
