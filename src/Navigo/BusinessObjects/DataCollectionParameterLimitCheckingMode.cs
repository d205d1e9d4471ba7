namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of DataCollectionParameter.LimitCheckingMode. The code names no member of it.
	/// </summary>
	public enum DataCollectionParameterLimitCheckingMode
	{
	}
}
