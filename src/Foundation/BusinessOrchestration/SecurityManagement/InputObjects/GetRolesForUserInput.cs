using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> GetRolesForUserInput class </summary>
    public class GetRolesForUserInput : BaseInput
    {
        /// <summary> User value </summary>
        public User User { get; set; }

        /// <summary> GetRolesForUserSync method </summary>
        /// <returns> GetRolesForUserOutput </returns>
        public GetRolesForUserOutput GetRolesForUserSync() => new SecurityManagementClient().GetRolesForUser(this);
    }
}
