using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of UpdateMaintenancePlanOutput.</para>
	/// </summary>
	public class UpdateMaintenancePlanOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Maintenance Plan.</para>
        /// </summary>
        public MaintenancePlan MaintenancePlan { get; set; }
    }
}
