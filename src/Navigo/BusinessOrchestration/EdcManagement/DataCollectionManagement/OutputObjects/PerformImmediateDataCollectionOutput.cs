using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects
{
    /// <summary>
    /// Represents the business output information to PerformImmediateDataCollection.
    /// </summary>
    public class PerformImmediateDataCollectionOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the data collection instance.
        /// </summary>
        /// <value>The data collection instance.</value>
        public DataCollectionInstance DataCollectionInstance { get; set; }

        /// <summary>
        /// Gets or sets the opened protocol instances.
        /// </summary>
        /// <value>The opened protocol instances.</value>
        public ProtocolInstanceCollection OpenedProtocolInstances { get; set; }

        /// <summary>
        /// Gets or sets the post chart data point results.
        /// </summary>
        /// <value>The post chart data point results.</value>
        public PostChartDataPointResultCollection PostChartDataPointResults { get; set; }
    }
}
