/*
 * Result object derived from BaseOutput that returns a single Employee and holds no other data.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class AssignEmployeeToTeamAndWorkgroupOutput : BaseOutput
    {
        public Employee Employee { get; set; }
    }
}
