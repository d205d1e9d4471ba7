namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ScheduleScenario.SchedulingRule. The code names no member of it.
	/// </summary>
	public enum SchedulingRule
	{
	}
}
