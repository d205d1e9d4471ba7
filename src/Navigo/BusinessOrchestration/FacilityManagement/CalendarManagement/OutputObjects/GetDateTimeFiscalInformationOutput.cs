using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects
{
    /// <summary>
    /// Output object to the get date time fiscal information orchestration
    /// </summary>
    public class GetDateTimeFiscalInformationOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the calendar day based on date time provided.
        /// </summary>
        public CalendarDay CalendarDay { get; set; }
    }
}
