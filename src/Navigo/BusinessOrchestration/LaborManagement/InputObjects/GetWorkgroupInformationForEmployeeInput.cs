using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Input to get the Team, Workgroup, Shift and Position for specific employee
    /// </summary>
    public class GetWorkgroupInformationForEmployeeInput : BaseInput
    {
        /// <summary>
        /// Employee to get the data from
        /// </summary>
        public Employee Employee { get; set; }
        
        /// <summary>
        /// This method exists to avoid the proxy code generation, this way the consumer can use the proxy without needing to create the client object explicitly.                  
        /// </summary>
        public GetWorkgroupInformationForEmployeeOutput GetWorkgroupInformationForEmployeeSync()
        {
            // A new client is built for each call, so no client state is kept between calls.
            LaborManagementClient client = new LaborManagementClient();
            return client.GetWorkgroupInformationForEmployee(this);
        }
    }
}
