using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Input class for the GetEDCChartData business orchestration
    /// </summary>
    public class GetEDCChartDataInput : BaseInput
	{
		/// <summary>
		/// Gets or sets the last number of points.
		/// </summary>
		/// <value>The last number of points.</value>
		public int LastNumberOfPoints { get; set; }

		/// <summary>
		/// Gets or sets the timeframe start.
		/// </summary>
		/// <value>The timeframe start.</value>
		public object TimeframeStart { get; set; }

		/// <summary>
		/// Gets or sets the timeframe end.
		/// </summary>
		/// <value>The timeframe end.</value>
		public object TimeframeEnd { get; set; }

		/// <summary>
		/// Gets or sets the timeframe units.
		/// </summary>
		/// <value>The timeframe units.</value>
		public DataCollectionParameterCalculationUnits TimeframeUnits { get; set; }

		/// <summary>
		/// Gets or sets the timeframe agregated function.
		/// </summary>
		/// <value>The timeframe agregated function.</value>
		public DataCollectionParameterCalculation TimeframeAgregatedFunction { get; set; }

		/// <summary>
		/// Gets or sets the series.
		/// </summary>
		/// <value>The series.</value>
		public GetEDCChartDataSeriesParametersCollection Series { get; set; }

		/// <summary>
		/// Submit for the proxy
		/// </summary>
		/// <returns><see cref="GetEDCChartDataOutput" /></returns>
		public GetEDCChartDataOutput GetEDCChartDataSync()
		{
			// A new client is built per call. LastNumberOfPoints is a plain int, so it is sent as
			// 0 if never set. TimeframeStart and TimeframeEnd are typed object, so whatever value
			// is assigned is sent as it is.
			DataCollectionManagementClient client = new DataCollectionManagementClient();
			// The calling thread waits for the chart data. Exceptions are not handled here.
			return client.GetEDCChartData(this);
		}
	}
}
