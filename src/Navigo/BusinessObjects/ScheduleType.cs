namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of MaintenanceActivity.ScheduleType. The code names no member of it.
	/// </summary>
	public enum ScheduleType
	{
	}
}
