using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> GetDataGroupAccessModesForRoleInput class </summary>
    public class GetDataGroupAccessModesForRoleInput : BaseInput
    {
        /// <summary> Role value </summary>
        public Role Role { get; set; }

        /// <summary> GetDataGroupAccessModesForRoleSync method </summary>
        /// <returns> GetDataGroupAccessModesForRoleOutput </returns>
        public GetDataGroupAccessModesForRoleOutput GetDataGroupAccessModesForRoleSync() => new SecurityManagementClient().GetDataGroupAccessModesForRole(this);
    }
}
