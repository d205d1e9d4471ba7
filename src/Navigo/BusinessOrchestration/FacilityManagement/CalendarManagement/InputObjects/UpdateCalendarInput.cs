using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.InputObjects
{
    /// <summary>
    /// Object Orchestration Input class describing <c>UpdateCalendarInput</c>.
    /// </summary>
    public class UpdateCalendarInput :  Torvonix.Foundation.BusinessOrchestration.BaseInput
    {


        /// <summary>
        /// Gets or sets the calendar.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Calendar Calendar
        {  get; set; }

        /// <summary>
        /// Updates calendar based on information passed.
        /// </summary>
        /// <returns>Object Orchestration Output class describing <c>UpdateCalendarOutput</c></returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects.UpdateCalendarOutput UpdateCalendarSync()    
        {
            // A new proxy is built on every call, so no client state is shared between calls or
            // threads.
            Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient clientInstance = new Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient();
            // The Calendar property is sent as set at call time; a null is not checked here. The
            // call blocks until the service replies, and its result or exception reaches the
            // caller unchanged.
            return clientInstance.UpdateCalendar(this);    
        }
    }
}
