using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Has no fields of its own; only the base input is sent.
    /// </summary>
    public class GetUsersWithoutEmployeesInput : BaseInput
    {
        /// <summary>
        /// This method exists to avoid the proxy code generation, this way the consumer can use the proxy without needing to create the client object explicitly.                  
        /// </summary>
        public GetUsersWithoutEmployeesOutput GetUsersWithoutEmployeesSync()
        {
            // A new client is built for each call, so no client state is kept between calls.
            LaborManagementClient client = new LaborManagementClient();
            return client.GetUsersWithoutEmployees(this);
        }
    }
}
