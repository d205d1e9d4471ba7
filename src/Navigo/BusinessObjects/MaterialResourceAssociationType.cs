namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Material.ResourceAssociationType. The code names no member of it.
	/// </summary>
	public enum MaterialResourceAssociationType
	{
	}
}
