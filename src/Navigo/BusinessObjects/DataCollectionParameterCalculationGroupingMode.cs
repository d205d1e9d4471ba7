namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of DataCollectionParameter.CalculationGroupingMode and
	/// GetEDCChartDataSeriesParameters.ParameterAgregationLevel. The code names no member of it.
	/// </summary>
	public enum DataCollectionParameterCalculationGroupingMode
	{
	}
}
