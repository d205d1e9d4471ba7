using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of LoadMaintenancePlanInstancesForPlanOutput.</para>
	/// </summary>
	public class LoadMaintenancePlanInstancesForPlanOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Maintenance Plan instances.</para>
        /// </summary>
        public NgpDataSet MaintenancePlanInstances { get; set; }
    }
}
