/*
 * Result object with the same two properties as the non-special check-in variant: an
 * EmployeeCollection and a MaintenanceActivityOrderCollection.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class MaintenanceActivityOrderSpecialCheckInEmployeesOutput : BaseOutput
    {
        public EmployeeCollection Employees { get; set; }

        public MaintenanceActivityOrderCollection MaintenanceActivityOrders { get; set; }
    }
}
