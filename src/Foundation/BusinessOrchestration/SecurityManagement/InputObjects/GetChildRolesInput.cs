using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> GetChildRolesInput class </summary>
    public class GetChildRolesInput : BaseInput
    {
        /// <summary> Role value </summary>
        public Role Role { get; set; }

        /// <summary> GetChildRolesSync method </summary>
        /// <returns> GetChildRolesOutput </returns>
        public GetChildRolesOutput GetChildRolesSync() => new SecurityManagementClient().GetChildRoles(this);
    }
}
