namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of MaintenanceActivity.InstancesToSchedulePattern. The code names no member of it.
	/// </summary>
	public enum InstancesToSchedulePattern
	{
	}
}
