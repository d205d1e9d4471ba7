namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ScheduleScenarioMessage.MessageType. The code names no member of it.
	/// </summary>
	public enum ScheduleScenarioMessageType
	{
	}
}
