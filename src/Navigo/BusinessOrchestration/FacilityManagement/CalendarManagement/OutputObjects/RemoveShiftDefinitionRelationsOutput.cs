using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects
{
    /// <summary>
    /// Output object to the remove ShiftDefinition relations orchestration
    /// </summary>
    public class RemoveShiftDefinitionRelationsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the ShiftDefinition with the removed relations.
        /// </summary>
        public ShiftDefinition ShiftDefinition { get; set; }
    }
}
