using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects
{
    /// <summary>
    /// Output object to the remove calendar attributes orchestration
    /// </summary>
    public class RemoveCalendarAttributesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the calendar object with the attributes removed.
        /// </summary>
        public Calendar Calendar { get; set; }
    }
}
