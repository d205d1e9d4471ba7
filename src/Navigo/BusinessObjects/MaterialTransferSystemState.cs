namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of MaterialTransfer.SystemState. The code names no member of it.
	/// </summary>
	public enum MaterialTransferSystemState
	{
	}
}
