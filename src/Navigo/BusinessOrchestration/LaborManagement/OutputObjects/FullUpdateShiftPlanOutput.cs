/*
 * Result object returning a ShiftPlan, a WorkgroupCollection and an EntityDocumentationCollection
 * of attachments, the last type coming from the Foundation namespace.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class FullUpdateShiftPlanOutput : BaseOutput
    {
        public ShiftPlan ShiftPlan { get; set; }

        public WorkgroupCollection WorkgroupCollection { get; set; }

        public EntityDocumentationCollection Attachments { get; set; }
    }
}
