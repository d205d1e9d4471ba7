using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> GetAllDataGroupsInput class </summary>
    public class GetAllDataGroupsInput : BaseInput
    {
        /// <summary> IncludeSubRolesAccessModes value </summary>
        public bool IncludeSubRolesAccessModes { get; set; }

        /// <summary> MaxLastServiceHistoryId value </summary>
        public long? MaxLastServiceHistoryId { get; set; }

        /// <summary> GetAllDataGroupsSync method </summary>
        /// <returns> GetAllDataGroupsOutput </returns>
        public GetAllDataGroupsOutput GetAllDataGroupsSync() => new SecurityManagementClient().GetAllDataGroups(this);
    }
}
