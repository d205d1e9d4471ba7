namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Schedule.HoldsProcessingMode. The code names no member of it.
	/// </summary>
	public enum HoldsProcessingMode
	{
	}
}
