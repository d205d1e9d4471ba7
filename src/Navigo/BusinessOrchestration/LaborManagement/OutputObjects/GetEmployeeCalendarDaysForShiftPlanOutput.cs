/*
 * Result object whose only payload, CalendarDays, is an NgpDataSet rather than a collection of
 * entity objects.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class GetEmployeeCalendarDaysForShiftPlanOutput : BaseOutput
    {
        public NgpDataSet CalendarDays { get; set; }
    }
}
