namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of SamplingPattern.SamplingPatternType. The code names no member of it.
	/// </summary>
	public enum SamplingPatternType
	{
	}
}
