using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects
{
    /// <summary>
    /// Output object to the add ShiftDefinition relations orchestration
    /// </summary>
    public class AddShiftDefinitionRelationsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the ShiftDefinition with the added relations.
        /// </summary>
        public ShiftDefinition ShiftDefinition { get; set; }
    }
}
