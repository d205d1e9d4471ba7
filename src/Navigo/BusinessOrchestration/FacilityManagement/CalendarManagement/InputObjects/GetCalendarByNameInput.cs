using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.InputObjects
{
    /// <summary>
    /// Object Orchestration Input class describing <c>GetCalendarByNameInput</c>.
    /// </summary>
    public class GetCalendarByNameInput :  Torvonix.Foundation.BusinessOrchestration.BaseInput
    {


        /// <summary>
        /// Gets or sets the name of the calendar.
        /// </summary>
        public string CalendarName
        {  get; set; }

        /// <summary>
        /// Get the calendar based on name passed.
        /// </summary>
        /// <returns>Object Orchestration Output class describing <c>GetCalendarByNameOutput</c></returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects.GetCalendarByNameOutput GetCalendarByNameSync()    
        {
            // A new proxy is built on every call, so no client state is shared between lookups.
            Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient clientInstance = new Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient();
            // CalendarName is sent as set at call time; null or empty names are not rejected here.
            // The call blocks until the service replies, and its result or exception reaches the
            // caller unchanged.
            return clientInstance.GetCalendarByName(this);    
        }
    }
}
