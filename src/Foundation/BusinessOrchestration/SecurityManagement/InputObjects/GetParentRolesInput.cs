using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> GetParentRolesInput class </summary>
    public class GetParentRolesInput : BaseInput
    {
        /// <summary> Role value </summary>
        public Role Role { get; set; }

        /// <summary> GetParentRolesSync method </summary>
        /// <returns> GetParentRolesOutput </returns>
        public GetParentRolesOutput GetParentRolesSync() => new SecurityManagementClient().GetParentRoles(this);
    }
}
