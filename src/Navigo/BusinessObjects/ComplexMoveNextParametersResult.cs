namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Data Type for complexMoveNextParameters result
    /// Contains the results of posting chart data points related with the move next action
    /// </summary>
    public class ComplexMoveNextParametersResult
    {
        /// <summary>
        /// Gets or sets the results of posting data point in charts trough FDC
        /// </summary>
        public PostChartDataPointResultCollection PostChartDataPointResults { get; set; }
    }
}
