namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of KPI.KPIType. The code names no member of it.
	/// </summary>
	public enum KPIType
	{
	}
}
