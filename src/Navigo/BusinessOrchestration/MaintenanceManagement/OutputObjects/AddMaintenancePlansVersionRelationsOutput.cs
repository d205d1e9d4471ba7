using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of AddMaintenancePlansVersionRelationsOutput.</para>
	/// </summary>
	public class AddMaintenancePlansVersionRelationsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Collection of AddMaintenancePlanVersionRelationsOutput.</para>
        /// </summary>
        public Collection<AddMaintenancePlanVersionRelationsOutput> AddMaintenancePlansVersionRelationsOutputs { get; set; }
    }
}
