using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
    /// <summary>
    /// <para>Contains a set of PerformMaosChecklistItemOutput.</para>
    /// </summary>
    public class PerformMaosChecklistItemOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>PerformMaosChecklistItemOutput.</para>
        /// </summary>
        public Collection<PerformMaoChecklistItemOutput> PerformMaoCheckListItem { get; set; }
    }
}
