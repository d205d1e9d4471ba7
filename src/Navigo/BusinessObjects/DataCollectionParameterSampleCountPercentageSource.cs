namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of DataCollectionParameter.SampleCountPercentageSource. The code names no member of
	/// it.
	/// </summary>
	public enum DataCollectionParameterSampleCountPercentageSource
	{
	}
}
