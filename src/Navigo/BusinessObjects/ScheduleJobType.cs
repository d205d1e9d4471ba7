namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ScheduleJob.ScheduleJobType and ScheduleScenarioJob.ScheduleScenarioJobType. The
	/// code names no member of it.
	/// </summary>
	public enum ScheduleJobType
	{
	}
}
