using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> GetDataGroupByIdInput class </summary>
    public class GetDataGroupByIdInput : BaseInput
    {
        /// <summary> Id value </summary>
        public long Id { get; set; }

        /// <summary> IncludeSubRolesAccessModes value </summary>
        public bool IncludeSubRolesAccessModes { get; set; }

        /// <summary> GetDataGroupByIdSync method </summary>
        /// <returns> GetDataGroupByIdOutput </returns>
        public GetDataGroupByIdOutput GetDataGroupByIdSync() => new SecurityManagementClient().GetDataGroupById(this);
    }
}
