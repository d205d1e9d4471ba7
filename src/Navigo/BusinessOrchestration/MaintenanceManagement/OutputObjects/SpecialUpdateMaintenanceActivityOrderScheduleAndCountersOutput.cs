using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of SpecialUpdateMaintenanceActivityOrderScheduleAndCountersOutput.</para>
	/// </summary>
	public class SpecialUpdateMaintenanceActivityOrderScheduleAndCountersOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>MAO Collections.</para>
        /// </summary>
        public MaintenanceActivityOrderCollection MaintenanceActivityOrderCollection { get; set; }
    }
}
