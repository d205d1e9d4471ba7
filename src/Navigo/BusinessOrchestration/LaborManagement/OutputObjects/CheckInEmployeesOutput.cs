/*
 * Result object returning an EmployeeCollection and a ResourceCollection together in one response,
 * each settable independently.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class CheckInEmployeesOutput : BaseOutput
    {
        public EmployeeCollection Employees { get; set; }

        public ResourceCollection Resources { get; set; }
    }
}
