namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ScheduleJob.EditState and ScheduleScenarioJob.EditState. The code names no
	/// member of it.
	/// </summary>
	public enum ScheduleJobEditState
	{
	}
}
