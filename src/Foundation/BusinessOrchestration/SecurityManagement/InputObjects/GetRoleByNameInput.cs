using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> GetRoleByNameInput class </summary>
    public class GetRoleByNameInput : BaseInput
    {
        /// <summary> Name value </summary>
        public string Name { get; set; }

        /// <summary> GetRoleByNameSync method </summary>
        /// <returns> GetRoleByNameOutput </returns>
        public GetRoleByNameOutput GetRoleByNameSync() => new SecurityManagementClient().GetRoleByName(this);
    }
}
