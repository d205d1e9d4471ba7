using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> GetAllDataGroupRoleAccessModesInput class </summary>
    public class GetAllDataGroupRoleAccessModesInput : BaseInput
    {
        /// <summary> GetAllDataGroupRoleAccessModesSync method </summary>
        /// <returns> GetAllDataGroupRoleAccessModesOutput </returns>
        public GetAllDataGroupRoleAccessModesOutput GetAllDataGroupRoleAccessModesSync() => new SecurityManagementClient().GetAllDataGroupRoleAccessModes(this);
    }
}
