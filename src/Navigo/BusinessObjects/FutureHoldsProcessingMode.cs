namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Schedule.FutureHoldsProcessingMode. The code names no member of it.
	/// </summary>
	public enum FutureHoldsProcessingMode
	{
	}
}
