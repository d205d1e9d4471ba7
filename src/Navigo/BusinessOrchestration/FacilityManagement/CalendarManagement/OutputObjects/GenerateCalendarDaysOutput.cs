using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects
{
    /// <summary>
    /// Output object to the generate calendar days orchestration
    /// </summary>
    public class GenerateCalendarDaysOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the calendar.
        /// </summary>
        public Calendar Calendar { get; set; }
    }
}
