namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of the keys of KPICollectionPerTimeScale.ValuesGroupedByTimeScale. The code names
	/// no member of it.
	/// </summary>
	public enum KPIsTimeScale
	{
	}
}
