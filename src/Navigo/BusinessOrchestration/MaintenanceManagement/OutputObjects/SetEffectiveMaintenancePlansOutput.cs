using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of SetEffectiveMaintenancePlansOutput.</para>
	/// </summary>
	public class SetEffectiveMaintenancePlansOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Collection of SetEffectiveMaintenancePlanOutput.</para>
        /// </summary>
        public Collection<SetEffectiveMaintenancePlanOutput> SetEffectiveMaintenancePlansOutputs { get; set; }
    }
}
