namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Chart.SpecLimitsDefinitionMode. The code names no member of it.
	/// </summary>
	public enum SpecLimitsDefinitionMode
	{
	}
}
