/*
 * Result object returning three separate NgpDataSet payloads, for workgroup resources, workgroup
 * steps and shift plan workgroups, each set independently.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class GetResourcesAndStepsForWorkgroupOutput : BaseOutput
    {
        public NgpDataSet WorkgroupResourcesDataSet { get; set; }

        public NgpDataSet WorkgroupStepsDataSet { get; set; }

        public NgpDataSet ShiftPlanWorkgroupsDataSet { get; set; }
    }
}
