/*
 * Result object returning a single NgpDataSet, named Dataset, rather than separate team and
 * workgroup collections.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class GetTeamsAndWorkgroupsForShiftPlanOutput : BaseOutput
    {
        public NgpDataSet Dataset { get; set; }
    }
}
