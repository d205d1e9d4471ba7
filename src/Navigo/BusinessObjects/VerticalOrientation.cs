namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Resource.Dimension0Orientation and Resource.DimensionYOrientation. The code
	/// names no member of it.
	/// </summary>
	public enum VerticalOrientation
	{
	}
}
