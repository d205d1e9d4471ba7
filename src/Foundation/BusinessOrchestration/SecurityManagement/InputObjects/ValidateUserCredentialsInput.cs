using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> ValidateUserCredentialsInput class </summary>
    public class ValidateUserCredentialsInput : BaseInput
    {
        /// <summary> Domain value </summary>
        public string Domain { get; set; }

        /// <summary> Username value </summary>
        public string Username { get; set; }

        /// <summary> Password value </summary>
        public string Password { get; set; }

        /// <summary> Token value </summary>
        public string Token { get; set; }

        /// <summary> Pin value </summary>
        public string Pin { get; set; }

        /// <summary> ValidateUserCredentialsSync method </summary>
        /// <returns> ValidateUserCredentialsOutput </returns>
        public ValidateUserCredentialsOutput ValidateUserCredentialsSync() => new SecurityManagementClient().ValidateUserCredentials(this);
    }
}
