namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of MapDefinition.RulerMode. The code names no member of it.
	/// </summary>
	public enum RulerMode
	{
	}
}
