namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ScheduleScenarioKPI.KPI. The code names no member of it.
	/// </summary>
	public enum SchedulerKPI
	{
	}
}
