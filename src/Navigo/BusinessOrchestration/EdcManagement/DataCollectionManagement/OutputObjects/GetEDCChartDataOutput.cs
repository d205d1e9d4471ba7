using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects
{
    /// <summary>
    /// Represents the business output information to GetEDCChartData.
    /// </summary>
    public class GetEDCChartDataOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the EDC chart data.
        /// </summary>
        /// <value>The EDC chart data.</value>
        public NgpDataSet EDCChartData { get; set; }
    }
}
