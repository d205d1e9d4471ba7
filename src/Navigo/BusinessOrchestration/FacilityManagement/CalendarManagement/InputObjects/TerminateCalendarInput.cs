using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.InputObjects
{
    /// <summary>
    /// Object Orchestration Input class describing <c>TerminateCalendarInput</c>.
    /// </summary>
    public class TerminateCalendarInput :  Torvonix.Foundation.BusinessOrchestration.BaseInput
    {


        /// <summary>
        /// Gets or sets the calendar.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Calendar Calendar
        {  get; set; }

        /// <summary>
        /// Terminates calendar based on information passed.
        /// </summary>
        /// <returns>Object Orchestration Output class describing <c>TerminateCalendarOutput</c></returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects.TerminateCalendarOutput TerminateCalendarSync()    
        {
            // A new proxy is built on every call, so no client state is shared between calls or
            // threads.
            Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient clientInstance = new Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient();
            // The Calendar property is sent as set at call time; a null is not checked here. The
            // call blocks until the service replies, and its result or exception reaches the
            // caller unchanged.
            return clientInstance.TerminateCalendar(this);    
        }
    }
}
