using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects
{
    /// <summary>
    /// Output object to the update ShiftDefinition attributes orchestration
    /// </summary>
    public class UpdateShiftDefinitionAttributesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the ShiftDefinition object with the updated attributes.
        /// </summary>
        public ShiftDefinition ShiftDefinition { get; set; }
    }
}
