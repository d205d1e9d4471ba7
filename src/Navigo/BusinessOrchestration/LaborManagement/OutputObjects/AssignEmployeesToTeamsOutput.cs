/*
 * Returned by AssignEmployeesToTeamsSync on the input object, it carries a single Employee.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class AssignEmployeesToTeamsOutput : BaseOutput
    {
        public Employee Employee { get; set; }
    }
}
