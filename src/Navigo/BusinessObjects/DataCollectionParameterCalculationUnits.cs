namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of GetEDCChartDataInput.TimeframeUnits. The code names no member of it.
	/// </summary>
	public enum DataCollectionParameterCalculationUnits
	{
	}
}
