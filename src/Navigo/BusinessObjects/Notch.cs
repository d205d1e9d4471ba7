namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of MapDefinition.Notch. The code names no member of it.
	/// </summary>
	public enum Notch
	{
	}
}
