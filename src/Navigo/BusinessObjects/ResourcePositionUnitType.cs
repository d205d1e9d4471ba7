namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Resource.PositionUnitType. The code names no member of it.
	/// </summary>
	public enum ResourcePositionUnitType
	{
	}
}
