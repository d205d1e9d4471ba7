using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of JoinMaintenanceActivityOrdersOutput.</para>
	/// </summary>
	public class JoinMaintenanceActivityOrdersOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Modified MAOs.</para>
        /// </summary>
        public MaintenanceActivityOrderCollection MaintenanceActivityOrders { get; set; }
    }
}
