namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Step.ProcessingType. The code names no member of it.
	/// </summary>
	public enum StepProcessingType
	{
	}
}
