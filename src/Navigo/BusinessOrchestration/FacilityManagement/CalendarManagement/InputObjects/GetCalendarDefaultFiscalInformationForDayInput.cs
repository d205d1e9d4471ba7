using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.InputObjects
{
    /// <summary>
    /// Object Orchestration Input class describing <c>GetCalendarDefaultFiscalInformationForDayInput</c>.
    /// </summary>
    public class GetCalendarDefaultFiscalInformationForDayInput :  Torvonix.Foundation.BusinessOrchestration.BaseInput
    {


        /// <summary>
        /// Gets or sets the calendar.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Calendar Calendar
        {  get; set; }

        /// <summary>
        /// Gets or sets the day.
        /// </summary>
        public DateTime Day
        {  get; set; }

        /// <summary>
        /// Get calendar default fiscal information for day.
        /// </summary>
        /// <returns>Object Orchestration Output class describing <c>GetCalendarDefaultFiscalInformationForDayOutput</c></returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects.GetCalendarDefaultFiscalInformationForDayOutput GetCalendarDefaultFiscalInformationForDaySync()    
        {
            // A new proxy is built on every call, so no client state is shared between calls or
            // threads.
            Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient clientInstance = new Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient();
            // Day is a full DateTime, so any time part set by the caller is sent along unchanged.
            // If unset it is DateTime.MinValue. Calendar is not null-checked here. The call blocks
            // until the service replies.
            return clientInstance.GetCalendarDefaultFiscalInformationForDay(this);    
        }
    }
}
