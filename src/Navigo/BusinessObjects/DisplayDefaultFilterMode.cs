namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Chart.DisplayDefaultFilterMode, GetDrawingValuesForLogicalChartInput.FilterType
	/// and GetOfflineSPCDataInput.FilterType. The code names no member of it.
	/// </summary>
	public enum DisplayDefaultFilterMode
	{
	}
}
