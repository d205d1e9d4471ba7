/*
 * Result object returning an EmployeeCollection and a ResourceCollection, the same pair as the
 * check-in results.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class ManageResourceEmployeesOutput : BaseOutput
    {
        public EmployeeCollection Employees { get; set; }

        public ResourceCollection Resources { get; set; }
    }
}
