namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Step.TrackOutLossesMode. The code names no member of it.
	/// </summary>
	public enum TrackOutLossesMode
	{
	}
}
