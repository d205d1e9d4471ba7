using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.InputObjects
{
    /// <summary>
    /// Object Orchestration Input class describing <c>UnterminateCalendarInput</c>.
    /// </summary>
    public class UnterminateCalendarInput :  Torvonix.Foundation.BusinessOrchestration.BaseInput
    {


        /// <summary>
        /// Gets or sets the calendar.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Calendar Calendar
        {  get; set; }

        /// <summary>
        /// Unterminates calendar based on information passed.
        /// </summary>
        /// <returns>Object Orchestration Output class describing <c>UnterminateCalendarOutput</c></returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects.UnterminateCalendarOutput UnterminateCalendarSync()    
        {
            // A new proxy is built on every call, so no client state is shared between calls or
            // threads.
            Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient clientInstance = new Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient();
            // The Calendar property is sent as set at call time; a null is not checked here. The
            // call blocks until the service replies, and its result or exception reaches the
            // caller unchanged.
            return clientInstance.UnterminateCalendar(this);    
        }
    }
}
