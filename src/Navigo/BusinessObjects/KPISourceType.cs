namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of KPI.SourceType. The code names no member of it.
	/// </summary>
	public enum KPISourceType
	{
	}
}
