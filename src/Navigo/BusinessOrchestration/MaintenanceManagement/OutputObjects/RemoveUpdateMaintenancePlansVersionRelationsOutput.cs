using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
    /// <summary>
    /// <para>Contains a set of RemoveUpdateMaintenancePlansVersionRelationsOutput.</para>
    /// </summary>
    public class RemoveUpdateMaintenancePlansVersionRelationsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Collection of RemoveMaintenancePlanVersionRelationsOutput.</para>
        /// </summary>
        public Collection<RemoveUpdateMaintenancePlanVersionRelationsOutput> RemoveMaintenancePlansVersionRelationsOutput { get; set; }
    }
}
