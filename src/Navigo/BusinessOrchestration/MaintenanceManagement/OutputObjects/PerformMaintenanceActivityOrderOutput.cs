using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of PerformMaintenanceActivityOrderOutput.</para>
	/// </summary>
	public class PerformMaintenanceActivityOrderOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Maintenance Activity Order.</para>
        /// </summary>
        public MaintenanceActivityOrder MaintenanceActivityOrder { get; set; }

        /// <summary>
        /// <para>Open Protocol Instances.</para>
        /// </summary>
        public ProtocolInstanceCollection OpenedProtocolInstances { get; set; }

        /// <summary>
        /// <para>Post Chart Data Point Result Collection.</para>
        /// </summary>
        public PostChartDataPointResultCollection PostChartDataPointResults { get; set; }

        /// <summary>
        /// <para>Logical Chart Collection.</para>
        /// </summary>
        public LogicalChartCollection LogicalCharts { get; set; }
    }
}
