using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects
{
    /// <summary>
    /// Output object to the get Shift information for time orchestration
    /// </summary>
    public class GetShiftInformationForTimeOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the object containing the shift definition, the instance at a given time and the last (previous) instance.
        /// </summary>
        public ShiftDefinitionShift Shift { get; set; }
    }
}
