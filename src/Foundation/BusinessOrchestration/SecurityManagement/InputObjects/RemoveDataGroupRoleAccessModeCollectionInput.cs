using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> RemoveDataGroupRoleAccessModeCollectionInput class </summary>
    public class RemoveDataGroupRoleAccessModeCollectionInput : BaseInput
    {
        /// <summary> DataGroupRoleAccessModeCollection value </summary>
        public DataGroupRoleAccessModeCollection DataGroupRoleAccessModeCollection { get; set; }

        /// <summary> RemoveDataGroupRoleAccessModeCollectionSync method </summary>
        /// <returns> RemoveDataGroupRoleAccessModeCollectionOutput </returns>
        public RemoveDataGroupRoleAccessModeCollectionOutput RemoveDataGroupRoleAccessModeCollectionSync() => new SecurityManagementClient().RemoveDataGroupRoleAccessModeCollection(this);
    }
}
