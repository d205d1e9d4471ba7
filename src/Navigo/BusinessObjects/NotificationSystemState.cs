namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Notification.SystemState. The code names no member of it.
	/// </summary>
	public enum NotificationSystemState
	{
	}
}
