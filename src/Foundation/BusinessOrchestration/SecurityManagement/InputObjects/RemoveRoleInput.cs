using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> RemoveRoleInput class </summary>
    public class RemoveRoleInput : BaseInput
    {
        /// <summary> Role value </summary>
        public Role Role { get; set; }

        /// <summary> RemoveRoleSync method </summary>
        /// <returns> RemoveRoleOutput </returns>
        public RemoveRoleOutput RemoveRoleSync() => new SecurityManagementClient().RemoveRole(this);
    }
}
