using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> SynchronizeRoleWithActiveDiretoryInput class </summary>
    public class SynchronizeRoleWithActiveDiretoryInput : BaseInput
    {
        /// <summary> RoleNames value </summary>
        public List<string> RoleNames { get; set; }

        /// <summary> SynchronizationOptions value </summary>
        public SynchronizationOptions SynchronizationOptions { get; set; }

        /// <summary> SynchronizeRoleWithActiveDiretorySync method </summary>
        /// <returns> SynchronizeRoleWithActiveDiretoryOutput </returns>
        public SynchronizeRoleWithActiveDiretoryOutput SynchronizeRoleWithActiveDiretorySync() => new SecurityManagementClient().SynchronizeRoleWithActiveDiretory(this);
    }
}
