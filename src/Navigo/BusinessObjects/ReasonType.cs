namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of LoadStepReasonsInput.ReasonType and Reason.ReasonType. The code names no member
	/// of it.
	/// </summary>
	public enum ReasonType
	{
	}
}
