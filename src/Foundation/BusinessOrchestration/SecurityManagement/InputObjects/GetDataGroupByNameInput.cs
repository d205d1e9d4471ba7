using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> GetDataGroupByNameInput class </summary>
    public class GetDataGroupByNameInput : BaseInput
    {
        /// <summary> Name value </summary>
        public string Name { get; set; }

        /// <summary> IncludeSubRolesAccessModes value </summary>
        public bool IncludeSubRolesAccessModes { get; set; }

        /// <summary> GetDataGroupByNameSync method </summary>
        /// <returns> GetDataGroupByNameOutput </returns>
        public GetDataGroupByNameOutput GetDataGroupByNameSync() => new SecurityManagementClient().GetDataGroupByName(this);
    }
}
