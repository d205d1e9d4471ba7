using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.InputObjects
{
    /// <summary>
    /// Object Orchestration Input class describing <c>GetCalendarDaysInput</c>.
    /// </summary>
    public class GetCalendarDaysInput :  Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
    }
}
