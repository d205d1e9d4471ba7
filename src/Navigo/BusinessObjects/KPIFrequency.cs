namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of KPI.Frequency. The code names no member of it.
	/// </summary>
	public enum KPIFrequency
	{
	}
}
