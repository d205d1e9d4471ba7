namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of SendResourceAutomationMessageInput.MessageType. The code names no member of it.
	/// </summary>
	public enum ResourceAutomationMessageType
	{
	}
}
