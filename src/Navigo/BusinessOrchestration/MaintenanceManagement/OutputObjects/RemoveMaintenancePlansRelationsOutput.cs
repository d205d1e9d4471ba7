using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of RemoveMaintenancePlansRelationsOutput.</para>
	/// </summary>
	public class RemoveMaintenancePlansRelationsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Collection of RemoveMaintenancePlanRelationsOutput.</para>
        /// </summary>
        public Collection<RemoveMaintenancePlanRelationsOutput> RemoveMaintenancePlansRelationsOutputs { get; set; }
    }
}
