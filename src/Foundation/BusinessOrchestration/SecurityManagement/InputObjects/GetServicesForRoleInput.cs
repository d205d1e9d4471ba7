using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> GetServicesForRoleInput class </summary>
    public class GetServicesForRoleInput : BaseInput
    {
        /// <summary> Role value </summary>
        public Role Role { get; set; }

        /// <summary> GetServicesForRoleSync method </summary>
        /// <returns> GetServicesForRoleOutput </returns>
        public GetServicesForRoleOutput GetServicesForRoleSync() => new SecurityManagementClient().GetServicesForRole(this);
    }
}
