using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> GetDataGroupsWithRolesInput class </summary>
    public class GetDataGroupsWithRolesInput : BaseInput
    {
        /// <summary> DataGroups value </summary>
        public DataGroupCollection DataGroups { get; set; }

        /// <summary> GetDataGroupsWithRolesSync method </summary>
        /// <returns> GetDataGroupsWithRolesOutput </returns>
        public GetDataGroupsWithRolesOutput GetDataGroupsWithRolesSync() => new SecurityManagementClient().GetDataGroupsWithRoles(this);
    }
}
