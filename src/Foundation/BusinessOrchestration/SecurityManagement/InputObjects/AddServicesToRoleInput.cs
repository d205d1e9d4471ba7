using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> AddServicesToRoleInput class </summary>
    public class AddServicesToRoleInput : BaseInput
    {
        /// <summary> Services value </summary>
        public ServiceFoundationCollection Services { get; set; }

        /// <summary> Role value </summary>
        public Role Role { get; set; }

        /// <summary> Contexts value </summary>
        public List<string> Contexts { get; set; }

        /// <summary> AddServicesToRoleSync method </summary>
        /// <returns> AddServicesToRoleOutput </returns>
        public AddServicesToRoleOutput AddServicesToRoleSync() => new SecurityManagementClient().AddServicesToRole(this);
    }
}
