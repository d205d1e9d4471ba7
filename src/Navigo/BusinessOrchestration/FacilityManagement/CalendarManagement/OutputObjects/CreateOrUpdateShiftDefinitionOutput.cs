using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects
{
    /// <summary>
    /// Output object to the create or update ShiftDefinition orchestration
    /// </summary>
    public class CreateOrUpdateShiftDefinitionOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the created or updated ShiftDefinition.
        /// </summary>
        public ShiftDefinition ShiftDefinition { get; set; }
    }
}
