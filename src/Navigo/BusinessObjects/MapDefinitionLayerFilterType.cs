namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of MapDefinitionLayerFilter.FilterType. The code names no member of it.
	/// </summary>
	public enum MapDefinitionLayerFilterType
	{
	}
}
