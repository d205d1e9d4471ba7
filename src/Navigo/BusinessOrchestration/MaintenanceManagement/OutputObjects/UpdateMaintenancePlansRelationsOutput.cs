using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of UpdateMaintenancePlansRelationsOutput.</para>
	/// </summary>
	public class UpdateMaintenancePlansRelationsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Collection of UpdateMaintenancePlanRelationsOutput.</para>
        /// </summary>
        public Collection<UpdateMaintenancePlanRelationsOutput> UpdateMaintenancePlansRelationsOutputs { get; set; }
    }
}
