namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ScheduleJob.SystemState, ScheduleScenarioJob.SystemState and the items of
	/// GetScheduleJobsForResourceInput.SystemStatesFilter. The code names no member of it.
	/// </summary>
	public enum ScheduleJobSystemState
	{
	}
}
