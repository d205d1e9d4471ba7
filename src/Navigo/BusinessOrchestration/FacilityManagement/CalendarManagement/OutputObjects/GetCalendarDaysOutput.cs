using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects
{
    /// <summary>
    /// Output object to the get calendar days orchestration
    /// </summary>
    public class GetCalendarDaysOutput : BaseOutput
    {
    }
}
