using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of CreateMaintenancePlansOutput.</para>
	/// </summary>
	public class CreateMaintenancePlansOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Collection of CreateMaintenancePlanOutput.</para>
        /// </summary>
        public Collection<CreateMaintenancePlanOutput> CreateMaintenancePlansOutputs { get; set; }
    }
}
