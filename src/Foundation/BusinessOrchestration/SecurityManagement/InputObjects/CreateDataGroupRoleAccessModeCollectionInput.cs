using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> CreateDataGroupRoleAccessModeCollectionInput class </summary>
    public class CreateDataGroupRoleAccessModeCollectionInput : BaseInput
    {
        /// <summary> DataGroupRoleAccessModeCollection value </summary>
        public DataGroupRoleAccessModeCollection DataGroupRoleAccessModeCollection { get; set; }

        /// <summary> CreateDataGroupRoleAccessModeCollectionSync method </summary>
        /// <returns> CreateDataGroupRoleAccessModeCollectionOutput </returns>
        public CreateDataGroupRoleAccessModeCollectionOutput CreateDataGroupRoleAccessModeCollectionSync() => new SecurityManagementClient().CreateDataGroupRoleAccessModeCollection(this);
    }
}
