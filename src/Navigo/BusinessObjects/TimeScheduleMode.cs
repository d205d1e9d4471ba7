namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of MaintenanceActivity.TimeScheduleMode. The code names no member of it.
	/// </summary>
	public enum TimeScheduleMode
	{
	}
}
