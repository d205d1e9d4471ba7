/*
 * Result object holding two counts, CurrentMembers and TotalMembers. Because both are non-nullable
 * ints, each defaults to zero.
 */
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class GetStatusForWorkgroupAndPositionOutput : BaseOutput
    {
        public int CurrentMembers { get; set; }

        public int TotalMembers { get; set; }
    }
}
