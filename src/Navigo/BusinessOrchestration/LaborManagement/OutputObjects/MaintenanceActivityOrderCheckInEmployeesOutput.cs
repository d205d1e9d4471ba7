/*
 * Result object returning an EmployeeCollection together with a
 * MaintenanceActivityOrderCollection, the order-based counterpart of the resource check-in result.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class MaintenanceActivityOrderCheckInEmployeesOutput : BaseOutput
    {
        public EmployeeCollection Employees { get; set; }

        public MaintenanceActivityOrderCollection MaintenanceActivityOrders { get; set; }
    }
}
