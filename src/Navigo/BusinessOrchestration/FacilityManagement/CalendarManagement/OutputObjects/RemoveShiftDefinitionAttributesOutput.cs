using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects
{
    /// <summary>
    /// Output object to the remove ShiftDefinition attributes orchestration
    /// </summary>
    public class RemoveShiftDefinitionAttributesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the ShiftDefinition object with the attributes removed.
        /// </summary>
        public ShiftDefinition ShiftDefinition { get; set; }
    }
}
