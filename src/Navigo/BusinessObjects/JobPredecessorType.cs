namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ScheduleJobPredecessor.Type and ScheduleScenarioJobPredecessor.Type. The code
	/// names no member of it.
	/// </summary>
	public enum JobPredecessorType
	{
	}
}
