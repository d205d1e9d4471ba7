using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of GetRequestableMaintenanceActivitiesOutput.</para>
	/// </summary>
	public class GetRequestableMaintenanceActivitiesOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>The list of maintenance activities that can be made.</para>
        /// </summary>
        public MaintenanceActivityCollection MaintenanceActivities { get; set; }

        /// <summary>
        /// <para>Asset.</para>
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// <para>Maintenance Plan Instance.</para>
        /// </summary>
        public MaintenancePlanInstance MaintenancePlanInstance { get; set; }
    }
}
