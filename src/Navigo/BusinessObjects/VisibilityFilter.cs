namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Notification.VisibilityFilter. The code names no member of it.
	/// </summary>
	public enum VisibilityFilter
	{
	}
}
