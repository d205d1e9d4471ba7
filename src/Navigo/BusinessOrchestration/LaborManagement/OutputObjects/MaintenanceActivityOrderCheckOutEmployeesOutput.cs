/*
 * Result object pairing an EmployeeCollection with a MaintenanceActivityOrderCollection,
 * structured like the maintenance activity order check-in result.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class MaintenanceActivityOrderCheckOutEmployeesOutput : BaseOutput
    {
        public EmployeeCollection Employees { get; set; }

        public MaintenanceActivityOrderCollection MaintenanceActivityOrders { get; set; }
    }
}
