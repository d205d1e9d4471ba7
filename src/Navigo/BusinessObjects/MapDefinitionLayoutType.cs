namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of MapDefinition.LayoutType. The code names no member of it.
	/// </summary>
	public enum MapDefinitionLayoutType
	{
	}
}
