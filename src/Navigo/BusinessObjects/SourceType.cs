namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of MaterialTimeConstraint.Source and Notification.SourceType. The code names no
	/// member of it.
	/// </summary>
	public enum SourceType
	{
	}
}
