namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of SamplingPattern.SystemSamplingSequence. The code names no member of it.
	/// </summary>
	public enum SystemSamplingSequence
	{
	}
}
