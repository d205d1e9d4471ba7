using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of GetActivityChangesForSetEffectiveMaintenancePlanOutput.</para>
	/// </summary>
	public class GetActivityChangesForSetEffectiveMaintenancePlanOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Maintenance activity collection whose were added..</para>
        /// </summary>
        public MaintenanceActivityCollection AddedActivities { get; set; }

        /// <summary>
        /// <para>Maintenance activity collection whose were removed.</para>
        /// </summary>
        public MaintenanceActivityCollection RemovedActivities { get; set; }

        /// <summary>
        /// <para>Maintenance activity collection whose were changed.</para>
        /// </summary>
        public MaintenanceActivityCollection ChangedActivities { get; set; }
    }
}
