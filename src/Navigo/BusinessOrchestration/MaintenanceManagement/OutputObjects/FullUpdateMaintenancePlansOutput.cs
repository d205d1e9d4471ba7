using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of FullUpdateMaintenancePlansOutput.</para>
	/// </summary>
	public class FullUpdateMaintenancePlansOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Collection of FullUpdateMaintenancePlanOutput.</para>
        /// </summary>
        public Collection<FullUpdateMaintenancePlanOutput> FullUpdateMaintenancePlanOutput { get; set; }
    }
}
