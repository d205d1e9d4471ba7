using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> GetRoleByIdInput class </summary>
    public class GetRoleByIdInput : BaseInput
    {
        /// <summary> Id value </summary>
        public long Id { get; set; }

        /// <summary> GetRoleByIdSync method </summary>
        /// <returns> GetRoleByIdOutput </returns>
        public GetRoleByIdOutput GetRoleByIdSync() => new SecurityManagementClient().GetRoleById(this);
    }
}
