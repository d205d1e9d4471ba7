namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ScheduleScenario.ProcessingState. The code names no member of it.
	/// </summary>
	public enum ScheduleScenarioProcessingState
	{
	}
}
