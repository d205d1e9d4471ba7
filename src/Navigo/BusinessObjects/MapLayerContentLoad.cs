namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of LoadMapLayersContentInput.LoadType. The code names no member of it.
	/// </summary>
	public enum MapLayerContentLoad
	{
	}
}
