/*
 * Result object with the same EmployeeCollection and ResourceCollection pair as the regular
 * check-out result.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class SpecialCheckOutEmployeesOutput : BaseOutput
    {
        public EmployeeCollection Employees { get; set; }

        public ResourceCollection Resources { get; set; }
    }
}
