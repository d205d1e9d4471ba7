namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of KPIDimension.ValueType. The code names no member of it.
	/// </summary>
	public enum KPIDimensionValueType
	{
	}
}
