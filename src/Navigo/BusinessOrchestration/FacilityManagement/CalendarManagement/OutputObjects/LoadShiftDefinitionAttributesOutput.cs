using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects
{
    /// <summary>
    /// Output object to the load ShiftDefinition attributes orchestration
    /// </summary>
    public class LoadShiftDefinitionAttributesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the ShiftDefinition object with the loaded attributes.
        /// </summary>
        public ShiftDefinition ShiftDefinition { get; set; }
    }
}
