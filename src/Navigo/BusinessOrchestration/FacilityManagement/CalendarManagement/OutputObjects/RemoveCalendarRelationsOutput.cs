using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects
{
    /// <summary>
    /// Output object to the remove calendar relations orchestration
    /// </summary>
    public class RemoveCalendarRelationsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the calendar with the removed relations.
        /// </summary>
        public Calendar Calendar { get; set; }
    }
}
