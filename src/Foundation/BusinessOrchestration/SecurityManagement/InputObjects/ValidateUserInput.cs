using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> ValidateUserInput class </summary>
    public class ValidateUserInput : BaseInput
    {
        /// <summary> Domain value </summary>
        public string Domain { get; set; }

        /// <summary> Username value </summary>
        public string Username { get; set; }

        /// <summary> Token value </summary>
        public string Token { get; set; }

        /// <summary> Pin value </summary>
        public string Pin { get; set; }

        /// <summary> ValidateUserSync method </summary>
        /// <returns> ValidateUserOutput </returns>
        public ValidateUserOutput ValidateUserSync() => new SecurityManagementClient().ValidateUser(this);
    }
}
