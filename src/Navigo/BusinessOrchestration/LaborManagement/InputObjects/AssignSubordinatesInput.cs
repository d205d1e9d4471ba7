using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Input naming a managing employee and the employees to assign under them as subordinates.
    /// </summary>
    public class AssignSubordinatesInput : BaseInput
    {
        /// <summary>
        /// Employee that has the changes to be applied
        /// </summary>
        public Employee Employee { get; set; }

        /// <summary>
        /// Collection of employees to assign as subordinates
        /// </summary>
        public EmployeeCollection Subordinates { get; set; }

        /// <summary>
        /// This method exists to avoid the proxy code generation, this way the consumer can use the proxy without needing to create the client object explicitly.                  
        /// </summary>
        public AssignSubordinatesOutput AssignSubordinatesSync()
        {
            // A new client is built for each call, so no client state is kept between calls.
            LaborManagementClient client = new LaborManagementClient();
            return client.AssignSubordinates(this);
        }
    }
}
