namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Material.LastProcessState. The code names no member of it.
	/// </summary>
	public enum LastProcessState
	{
	}
}
