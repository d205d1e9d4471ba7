using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Security;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Get the User's Employee input properties
    /// </summary>
    public class GetEmployeeByUserAccountInput : BaseInput
    {
        /// <summary>
        /// User account of the employee
        /// </summary>
        public string UserAccount { get; set; }
        /// <summary>
        /// Sent with the user account in the same request.
        /// </summary>
        public string Token { get; set; }
        /// <summary>
        /// This method exists to avoid the proxy code generation, this way the consumer can use the proxy without needing to create the client object explicitly.                  
        /// </summary>
        public GetEmployeeByUserAccountOutput GetEmployeeByUserAccountSync()
        {
            // A new client is built for each call, so no client state is kept between calls.
            LaborManagementClient client = new LaborManagementClient();
            return client.GetEmployeeByUserAccount(this);
        }
    }
}
