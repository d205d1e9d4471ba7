namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Resource.DimensionZOrientation. The code names no member of it.
	/// </summary>
	public enum DepthOrientation
	{
	}
}
