using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of RejectMaintenanceActivityOrdersOutput.</para>
	/// </summary>
	public class RejectMaintenanceActivityOrdersOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>MAOs list.</para>
        /// </summary>
        public MaintenanceActivityOrderCollection MaintenanceActivityOrders { get; set; }
    }
}
