using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects
{
    /// <summary>
    /// Output object to the get ShiftDefinition by name orchestration
    /// </summary>
    public class GetShiftDefinitionByNameOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the ShiftDefinition.
        /// </summary>
        public ShiftDefinition ShiftDefinition { get; set; }
    }
}
