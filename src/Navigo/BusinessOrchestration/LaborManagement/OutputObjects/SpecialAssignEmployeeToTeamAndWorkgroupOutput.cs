/*
 * Same shape as the non-special assign result: one Employee is the only declared property.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class SpecialAssignEmployeeToTeamAndWorkgroupOutput : BaseOutput
    {
        public Employee Employee { get; set; }
    }
}
