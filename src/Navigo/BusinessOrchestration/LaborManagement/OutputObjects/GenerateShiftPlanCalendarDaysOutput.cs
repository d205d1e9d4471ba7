/*
 * Result object derived from BaseOutput that returns one ShiftPlan and nothing else.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class GenerateShiftPlanCalendarDaysOutput : BaseOutput
    {
        public ShiftPlan ShiftPlan { get; set; }
    }
}
