namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of MapDefinitionLayer.Type. The code names no member of it.
	/// </summary>
	public enum MapDefinitionLayerType
	{
	}
}
