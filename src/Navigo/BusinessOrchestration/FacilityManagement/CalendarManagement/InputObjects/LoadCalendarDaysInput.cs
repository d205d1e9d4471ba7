using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.InputObjects
{
    /// <summary>
    /// Object Orchestration Input class describing <c>LoadCalendarDaysInput</c>.
    /// </summary>
    public class LoadCalendarDaysInput :  Torvonix.Foundation.BusinessOrchestration.BaseInput
    {


        /// <summary>
        /// Gets or sets the calendar.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Calendar Calendar
        {  get; set; }

        /// <summary>
        /// Gets or sets the start day.
        /// </summary>
        public DateTime StartDay
        {  get; set; }

        /// <summary>
        /// Gets or sets the end day.
        /// </summary>
        public DateTime EndDay
        {  get; set; }

        /// <summary>
        /// Load calendar days.
        /// </summary>
        /// <returns>Object Orchestration Output class describing <c>LoadCalendarDaysOutput</c></returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects.LoadCalendarDaysOutput LoadCalendarDaysSync()    
        {
            // A new proxy is built on every call, so no client state is shared between calls or
            // threads.
            Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient clientInstance = new Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient();
            // StartDay and EndDay are non-nullable, so if unset they are DateTime.MinValue. Their
            // order is not checked here, so a StartDay after EndDay is sent as is. The call blocks
            // until the service replies.
            return clientInstance.LoadCalendarDays(this);    
        }
    }
}
