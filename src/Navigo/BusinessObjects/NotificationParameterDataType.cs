namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of NotificationParameter.Type. The code names no member of it.
	/// </summary>
	public enum NotificationParameterDataType
	{
	}
}
