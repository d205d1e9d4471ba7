namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of MapDefinition.DefaultRotation. The code names no member of it.
	/// </summary>
	public enum DefaultRotation
	{
	}
}
