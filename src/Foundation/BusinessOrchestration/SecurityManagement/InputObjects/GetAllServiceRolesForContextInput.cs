using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> GetAllServiceRolesForContextInput class </summary>
    public class GetAllServiceRolesForContextInput : BaseInput
    {
        /// <summary> Context value </summary>
        public string Context { get; set; }

        /// <summary> GetAllServiceRolesForContextSync method </summary>
        /// <returns> GetAllServiceRolesForContextOutput </returns>
        public GetAllServiceRolesForContextOutput GetAllServiceRolesForContextSync() => new SecurityManagementClient().GetAllServiceRolesForContext(this);
    }
}
