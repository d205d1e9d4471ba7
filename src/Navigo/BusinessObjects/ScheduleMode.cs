namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Schedule.Mode. The code names no member of it.
	/// </summary>
	public enum ScheduleMode
	{
	}
}
