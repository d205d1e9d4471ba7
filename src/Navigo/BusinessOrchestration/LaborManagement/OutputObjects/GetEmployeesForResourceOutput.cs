/*
 * Result object returning employees as a single NgpDataSet rather than as an EmployeeCollection.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class GetEmployeesForResourceOutput : BaseOutput
    {
        public NgpDataSet EmployeesDataSet { get; set; }
    }
}
