using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.InputObjects
{
    /// <summary>
    /// Object Orchestration Input class describing <c>GenerateCalendarDaysInput</c>.
    /// </summary>
    public class GenerateCalendarDaysInput :  Torvonix.Foundation.BusinessOrchestration.BaseInput
    {


        /// <summary>
        /// Gets or sets the calendar.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Calendar Calendar
        {  get; set; }

        /// <summary>
        /// Gets or sets the last day.
        /// </summary>
        public DateTime LastDay
        {  get; set; }

        /// <summary>
        /// Gets or sets the first day.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.CalendarDay FirstDay
        {  get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether override if exists.
        /// </summary>
        public bool OverrideIfExists
        {  get; set; }

        /// <summary>
        /// Gets or sets the team pattern starting position.
        /// </summary>
        public int TeamPatternStartingPosition
        {  get; set; }

        /// <summary>
        /// Generates calendar days.
        /// </summary>
        /// <returns>Object Orchestration Output class describing <c>GenerateCalendarDaysOutput</c></returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects.GenerateCalendarDaysOutput GenerateCalendarDaysSync()    
        {
            // A new proxy is built on every call, so no client state is shared between generation
            // runs.
            Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient clientInstance = new Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient();
            // All five properties are sent unchecked. LastDay is a non-nullable DateTime, so if
            // left unset it is DateTime.MinValue. OverrideIfExists defaults to false and
            // TeamPatternStartingPosition defaults to zero. FirstDay may be null, and the order of
            // FirstDay and LastDay is not verified here.
            return clientInstance.GenerateCalendarDays(this);    
        }
    }
}
