using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of UpdateMaintenancePlansOutput.</para>
	/// </summary>
	public class UpdateMaintenancePlansOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Collection of UpdateMaintenancePlanOutput.</para>
        /// </summary>
        public Collection<UpdateMaintenancePlanOutput> UpdateMaintenancePlansOutputs { get; set; }
    }
}
