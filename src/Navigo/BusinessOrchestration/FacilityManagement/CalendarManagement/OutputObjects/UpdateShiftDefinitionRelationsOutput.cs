using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects
{
    /// <summary>
    /// Output object to the update ShiftDefinition relations orchestration
    /// </summary>
    public class UpdateShiftDefinitionRelationsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the ShiftDefinition with the updated relations.
        /// </summary>
        public ShiftDefinition ShiftDefinition { get; set; }
    }
}
