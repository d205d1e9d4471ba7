namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of SamplingPlanContextInformation.Context. The code names no member of it.
	/// </summary>
	public enum SamplingContext
	{
	}
}
