namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ScheduleScenario.Type. The code names no member of it.
	/// </summary>
	public enum ScheduleScenarioType
	{
	}
}
