namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of MaintenanceActivityOrder.ScheduleState. The code names no member of it.
	/// </summary>
	public enum MaintenanceScheduleStates
	{
	}
}
