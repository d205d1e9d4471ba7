namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of KPIValuesParametersStatic.FilterType. The code names no member of it.
	/// </summary>
	public enum KPIValuesFilterType
	{
	}
}
