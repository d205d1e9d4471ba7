using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> CreateRoleInput class </summary>
    public class CreateRoleInput : BaseInput
    {
        /// <summary> Role value </summary>
        public Role Role { get; set; }

        /// <summary> CreateRoleSync method </summary>
        /// <returns> CreateRoleOutput </returns>
        public CreateRoleOutput CreateRoleSync() => new SecurityManagementClient().CreateRole(this);
    }
}
