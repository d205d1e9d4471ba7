namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ScheduleJob.LogisticType and ScheduleScenarioJob.LogisticType. The code names no
	/// member of it.
	/// </summary>
	public enum ScheduleJobLogisticType
	{
	}
}
