namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of LogicalChartStatisticalIndicators.CalculationMode. The code names no member of
	/// it.
	/// </summary>
	public enum StatisticalIndicatorsCalculationMode
	{
	}
}
