namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ScheduleScenarioMessage.Code. The code names no member of it.
	/// </summary>
	public enum ScheduleScenarioMessageCode
	{
	}
}
