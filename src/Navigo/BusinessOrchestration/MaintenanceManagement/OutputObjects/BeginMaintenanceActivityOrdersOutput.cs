using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of BeginMaintenanceActivityOrdersOutput.</para>
	/// </summary>
	public class BeginMaintenanceActivityOrdersOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>MAOs.</para>
        /// </summary>
        public MaintenanceActivityOrderCollection MaintenanceActivityOrders { get; set; }
    }
}
