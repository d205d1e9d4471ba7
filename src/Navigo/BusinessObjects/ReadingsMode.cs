namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ChartDataPoint.ReadingsMode and PostChartDataPointInput.ReadingsMode. The code
	/// names no member of it.
	/// </summary>
	public enum ReadingsMode
	{
	}
}
