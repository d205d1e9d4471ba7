using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> LoginUserInput class </summary>
    public class LoginUserInput : BaseInput
    {
        /// <summary> Domain value </summary>
        public string Domain { get; set; }

        /// <summary> Password value </summary>
        public string Password { get; set; }

        /// <summary> Pin value </summary>
        public string Pin { get; set; }

        /// <summary> Token value </summary>
        public string Token { get; set; }

        /// <summary> Username value </summary>
        public string Username { get; set; }

        /// <summary> LoginUserSync method </summary>
        /// <returns> LoginUserOutput </returns>
        public LoginUserOutput LoginUserSync() => new SecurityManagementClient().LoginUser(this);
    }
}
