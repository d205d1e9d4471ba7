using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of CompleteMaintenanceActivityOrdersOutput.</para>
	/// </summary>
	public class CompleteMaintenanceActivityOrdersOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>MAOs list.</para>
        /// </summary>
        public MaintenanceActivityOrderCollection MaintenanceActivityOrders { get; set; }

        /// <summary>
        /// <para>Post Chart Data Point Result Collection.</para>
        /// </summary>
        public PostChartDataPointResultCollection PostChartDataPointResults { get; set; }
    }
}
