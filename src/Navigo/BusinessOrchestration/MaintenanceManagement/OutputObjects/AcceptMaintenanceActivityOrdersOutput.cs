using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of AcceptMaintenanceActivityOrdersOutput.</para>
	/// </summary>
	public class AcceptMaintenanceActivityOrdersOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>MAOs list.</para>
        /// </summary>
        public MaintenanceActivityOrderCollection MaintenanceActivityOrders { get; set; }
    }
}
