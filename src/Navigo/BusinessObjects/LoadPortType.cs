namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Resource.LoadPortType. Numeric is the only member the code names:
	/// Resource.PositionUnitType takes effect only for it.
	/// </summary>
	public enum LoadPortType
	{
		Numeric
	}
}
