namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of the keys of KPICollectionPerKPIType.ValuesGroupedByKPIsType. The code names no
	/// member of it.
	/// </summary>
	public enum ResourceKPIsType
	{
	}
}
