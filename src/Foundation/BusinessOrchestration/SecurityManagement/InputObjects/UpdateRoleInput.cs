using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> UpdateRoleInput class </summary>
    public class UpdateRoleInput : BaseInput
    {
        /// <summary> Role value </summary>
        public Role Role { get; set; }

        /// <summary> UpdateRoleSync method </summary>
        /// <returns> UpdateRoleOutput </returns>
        public UpdateRoleOutput UpdateRoleSync() => new SecurityManagementClient().UpdateRole(this);
    }
}
