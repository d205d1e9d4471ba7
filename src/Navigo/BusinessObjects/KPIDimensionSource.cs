namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of KPIDimension.Source. The code names no member of it.
	/// </summary>
	public enum KPIDimensionSource
	{
	}
}
