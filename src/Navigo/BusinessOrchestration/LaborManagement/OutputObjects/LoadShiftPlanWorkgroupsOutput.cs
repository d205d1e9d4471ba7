/*
 * Result object whose single payload is a ShiftPlan, with no separate workgroup property.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class LoadShiftPlanWorkgroupsOutput : BaseOutput
    {
        public ShiftPlan ShiftPlan { get; set; }
    }
}
