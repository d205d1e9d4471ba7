using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of GetMaintenancePlanInstanceAndMaintenancePlanForEntityOutput.</para>
	/// </summary>
	public class GetMaintenancePlanInstanceAndMaintenancePlanForEntityOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Maintenance Plan collection.</para>
        /// </summary>
        public MaintenancePlanCollection MaintenancePlanCollection { get; set; }

        /// <summary>
        /// <para>Maintenance Plan Instance collection.</para>
        /// </summary>
        public MaintenancePlanInstanceCollection MaintenancePlanInstanceCollection { get; set; }
    }
}
