using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> GetAllRolesInput class </summary>
    public class GetAllRolesInput : BaseInput
    {
        /// <summary> GetAllRolesSync method </summary>
        /// <returns> GetAllRolesOutput </returns>
        public GetAllRolesOutput GetAllRolesSync() => new SecurityManagementClient().GetAllRoles(this);
    }
}
