using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> UpdateDataGroupRoleAccessModeCollectionInput class </summary>
    public class UpdateDataGroupRoleAccessModeCollectionInput : BaseInput
    {
        /// <summary> DataGroupRoleAccessModeCollection value </summary>
        public DataGroupRoleAccessModeCollection DataGroupRoleAccessModeCollection { get; set; }

        /// <summary> UpdateDataGroupRoleAccessModeCollectionSync method </summary>
        /// <returns> UpdateDataGroupRoleAccessModeCollectionOutput </returns>
        public UpdateDataGroupRoleAccessModeCollectionOutput UpdateDataGroupRoleAccessModeCollectionSync() => new SecurityManagementClient().UpdateDataGroupRoleAccessModeCollection(this);
    }
}
