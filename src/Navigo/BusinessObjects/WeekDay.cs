namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Calendar.WeekStartDay and MaintenanceActivity.TimeDueOnDayOfWeek. The code names
	/// no member of it.
	/// </summary>
	public enum WeekDay
	{
	}
}
