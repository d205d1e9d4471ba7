using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of AddMaintenancePlansRelationsOutput.</para>
	/// </summary>
	public class AddMaintenancePlansRelationsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Collection of AddMaintenancePlanRelationsOutput.</para>
        /// </summary>
        public Collection<AddMaintenancePlanRelationsOutput> AddMaintenancePlanRelationsOutputs { get; set; }
    }
}
