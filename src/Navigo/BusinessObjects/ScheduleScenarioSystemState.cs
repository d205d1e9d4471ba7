namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ScheduleScenario.SystemState. The code names no member of it.
	/// </summary>
	public enum ScheduleScenarioSystemState
	{
	}
}
