namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of DataCollectionParameter.SampleKey. The code names no member of it.
	/// </summary>
	public enum DataCollectionParameterSampleKey
	{
	}
}
