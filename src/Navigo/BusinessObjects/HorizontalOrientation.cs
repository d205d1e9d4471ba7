namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Resource.DimensionXOrientation. The code names no member of it.
	/// </summary>
	public enum HorizontalOrientation
	{
	}
}
