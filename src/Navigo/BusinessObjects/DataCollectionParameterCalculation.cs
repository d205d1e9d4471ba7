namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of DataCollectionParameter.Calculation,
	/// GetEDCChartDataInput.TimeframeAgregatedFunction and
	/// GetEDCChartDataSeriesParameters.ParameterAgregatedFunction. The code names no member of it.
	/// </summary>
	public enum DataCollectionParameterCalculation
	{
	}
}
