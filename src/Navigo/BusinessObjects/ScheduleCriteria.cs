namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ScheduleOptimizationCriteria.Criteria and
	/// ScheduleScenarioOptimizationCriteria.Criteria. The code names no member of it.
	/// </summary>
	public enum ScheduleCriteria
	{
	}
}
