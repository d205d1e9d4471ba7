namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Resource.DefaultScheduleView, Schedule.DefaultScheduleView and
	/// Step.DefaultScheduleView. The code names no member of it.
	/// </summary>
	public enum DefaultScheduleView
	{
	}
}
