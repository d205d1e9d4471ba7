using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of LoadMaintenancePlansRelationsOutput.</para>
	/// </summary>
	public class LoadMaintenancePlansRelationsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Collection of LoadMaintenancePlanRelationsOutput.</para>
        /// </summary>
        public Collection<LoadMaintenancePlanRelationsOutput> LoadMaintenancePlansRelationsOutputs { get; set; }
    }
}
