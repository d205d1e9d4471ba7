/*
 * Result object derived from BaseOutput whose only payload is an EmployeeCollection, with no
 * resources returned.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class ClockInEmployeesOutput : BaseOutput
    {
        public EmployeeCollection Employees { get; set; }
    }
}
