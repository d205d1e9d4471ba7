/*
 * Same shape as the regular clock-out result: a single EmployeeCollection is the whole payload.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class SpecialClockOutEmployeesOutput : BaseOutput
    {
        public EmployeeCollection Employees { get; set; }
    }
}
