namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of MaintenanceActivity.ScheduleNextMode. The code names no member of it.
	/// </summary>
	public enum ScheduleNextMode
	{
	}
}
