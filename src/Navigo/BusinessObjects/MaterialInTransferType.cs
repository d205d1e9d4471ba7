namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Material.InTransitType. The code names no member of it.
	/// </summary>
	public enum MaterialInTransferType
	{
	}
}
