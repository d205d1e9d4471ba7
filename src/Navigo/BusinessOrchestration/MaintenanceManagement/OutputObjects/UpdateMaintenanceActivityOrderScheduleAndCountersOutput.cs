using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of UpdateMaintenanceActivityOrderScheduleAndCountersOutput.</para>
	/// </summary>
	public class UpdateMaintenanceActivityOrderScheduleAndCountersOutput : BaseOutput
    {
        /// <summary>
        /// <para>MAO Collections.</para>
        /// </summary>
        public MaintenanceActivityOrderCollection MaintenanceActivityOrderCollection { get; set; }
    }
}
