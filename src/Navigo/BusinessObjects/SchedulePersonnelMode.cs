namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Schedule.SchedulePersonnelMode and ScheduleScenario.SchedulePersonnelMode. The
	/// code names no member of it.
	/// </summary>
	public enum SchedulePersonnelMode
	{
	}
}
