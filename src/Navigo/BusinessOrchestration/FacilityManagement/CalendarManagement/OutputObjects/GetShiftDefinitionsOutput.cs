using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects
{
    /// <summary>
    /// Output object to the get shift definitions orchestration
    /// </summary>
    public class GetShiftDefinitionsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the shift definitions.
        /// </summary>
        public ShiftDefinitionCollection ShiftDefinitions { get; set; }
    }
}
