using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> LogoutUserInput class </summary>
    public class LogoutUserInput : BaseInput
    {
        /// <summary> LogoutUserSync method </summary>
        /// <returns> LogoutUserOutput </returns>
        public LogoutUserOutput LogoutUserSync() => new SecurityManagementClient().LogoutUser(this);
    }
}
