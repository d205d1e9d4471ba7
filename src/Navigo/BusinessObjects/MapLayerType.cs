namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of MapLayer.MapLayerType. The code names no member of it.
	/// </summary>
	public enum MapLayerType
	{
	}
}
