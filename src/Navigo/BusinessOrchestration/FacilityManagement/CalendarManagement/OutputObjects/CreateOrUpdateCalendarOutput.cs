using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects
{
    /// <summary>
    /// Output object to the create or update calendar orchestration
    /// </summary>
    public class CreateOrUpdateCalendarOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the created or updated calendar.
        /// </summary>
        public Calendar Calendar { get; set; }
    }
}
