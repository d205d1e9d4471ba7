namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of MapDefinitionLayer.DataType. The code names no member of it.
	/// </summary>
	public enum MapDefinitionLayerDataType
	{
	}
}
