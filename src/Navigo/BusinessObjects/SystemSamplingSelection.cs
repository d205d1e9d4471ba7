namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of SamplingPattern.SystemSamplingSelection. The code names no member of it.
	/// </summary>
	public enum SystemSamplingSelection
	{
	}
}
