/*
 * Same shape as the regular shift plan calendar days result: a single ShiftPlan payload.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class SpecialManageShiftPlanEmployeeCalendarDaysOutput : BaseOutput
    {
        public ShiftPlan ShiftPlan { get; set; }
    }
}
