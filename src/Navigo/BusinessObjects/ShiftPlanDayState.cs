namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ValidateEmployeeCalendarDay.State and ValidateWorkgroupCalendarDay.State. The
	/// code names no member of it.
	/// </summary>
	public enum ShiftPlanDayState
	{
	}
}
