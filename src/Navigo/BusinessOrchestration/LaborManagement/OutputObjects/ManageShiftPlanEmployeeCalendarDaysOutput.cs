/*
 * Result object whose only payload is a ShiftPlan, not the employee calendar days themselves.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class ManageShiftPlanEmployeeCalendarDaysOutput : BaseOutput
    {
        public ShiftPlan ShiftPlan { get; set; }
    }
}
