using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects
{
    /// <summary>
    /// Output object to the load ShiftDefinition relations orchestration
    /// </summary>
    public class LoadShiftDefinitionRelationsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the ShiftDefinition object with the loaded relations.
        /// </summary>
        public ShiftDefinition ShiftDefinition { get; set; }
    }
}
