using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.InputObjects
{
    /// <summary>
    /// Object Orchestration Input class describing <c>CreateOrUpdateCalendarInput</c>.
    /// </summary>
    public class CreateOrUpdateCalendarInput :  Torvonix.Foundation.BusinessOrchestration.BaseInput
    {


        /// <summary>
        /// Gets or sets the calendar.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Calendar Calendar
        {  get; set; }

        /// <summary>
        /// Gets or sets the update attributes.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.AttributeCollection UpdateAttributes
        {  get; set; }

        /// <summary>
        /// Gets or sets the remove attributes.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.AttributeCollection RemoveAttributes
        {  get; set; }

    }
}
