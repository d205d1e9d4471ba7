namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Material.InTransitFromState. The code names no member of it.
	/// </summary>
	public enum InTransitFromState
	{
	}
}
