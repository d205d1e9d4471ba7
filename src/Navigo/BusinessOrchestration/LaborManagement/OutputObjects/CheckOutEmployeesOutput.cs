/*
 * Same shape as the check-in result: an EmployeeCollection and a ResourceCollection returned
 * together in one response.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class CheckOutEmployeesOutput : BaseOutput
    {
        public EmployeeCollection Employees { get; set; }

        public ResourceCollection Resources { get; set; }
    }
}
