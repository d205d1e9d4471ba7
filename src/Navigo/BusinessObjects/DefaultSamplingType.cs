namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of SamplingPlan.DefaultSamplingType and SamplingPlanInstance.SamplingType. The code
	/// names no member of it.
	/// </summary>
	public enum DefaultSamplingType
	{
	}
}
