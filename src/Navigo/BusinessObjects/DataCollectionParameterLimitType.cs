namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of DataCollectionParameterLimit.LimitType. The code names no member of it.
	/// </summary>
	public enum DataCollectionParameterLimitType
	{
	}
}
