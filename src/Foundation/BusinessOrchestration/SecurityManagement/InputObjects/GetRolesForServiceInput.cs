using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> GetRolesForServiceInput class </summary>
    public class GetRolesForServiceInput : BaseInput
    {
        /// <summary> Service value </summary>
        public ServiceFoundation Service { get; set; }

        /// <summary> GetRolesForServiceSync method </summary>
        /// <returns> GetRolesForServiceOutput </returns>
        public GetRolesForServiceOutput GetRolesForServiceSync() => new SecurityManagementClient().GetRolesForService(this);
    }
}
