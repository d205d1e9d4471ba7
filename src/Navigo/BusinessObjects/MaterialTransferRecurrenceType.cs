namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of MaterialTransfer.RecurrenceType. The code names no member of it.
	/// </summary>
	public enum MaterialTransferRecurrenceType
	{
	}
}
