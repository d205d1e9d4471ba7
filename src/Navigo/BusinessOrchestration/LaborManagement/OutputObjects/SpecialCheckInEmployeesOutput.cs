/*
 * Result object with the same EmployeeCollection and ResourceCollection pair as the regular
 * check-in result.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class SpecialCheckInEmployeesOutput : BaseOutput
    {
        public EmployeeCollection Employees { get; set; }

        public ResourceCollection Resources { get; set; }
    }
}
