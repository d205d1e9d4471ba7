/*
 * Mirrors the clock-in result: an EmployeeCollection is the only payload, with no resource
 * collection.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class ClockOutEmployeesOutput : BaseOutput
    {
        public EmployeeCollection Employees { get; set; }
    }
}
