using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.InputObjects
{
    /// <summary>
    /// Object Orchestration Input class describing <c>UpdateCalendarDaysInput</c>.
    /// </summary>
    public class UpdateCalendarDaysInput :  Torvonix.Foundation.BusinessOrchestration.BaseInput
    {


        /// <summary>
        /// Gets or sets the calendar.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Calendar Calendar
        {  get; set; }

        /// <summary>
        /// Gets or sets the calendar days.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.CalendarDayCollection CalendarDays
        {  get; set; }

        /// <summary>
        /// Update calendar days.
        /// </summary>
        /// <returns>Object Orchestration Output class describing <c>UpdateCalendarDaysOutput</c></returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects.UpdateCalendarDaysOutput UpdateCalendarDaysSync()    
        {
            // A new proxy is built on every call, so no client state is shared between calls or
            // threads.
            Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient clientInstance = new Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient();
            // Calendar and CalendarDays are sent as set at call time. A null or empty day
            // collection is not rejected here. The call blocks until the service replies, and its
            // result or exception reaches the caller unchanged.
            return clientInstance.UpdateCalendarDays(this);    
        }
    }
}
