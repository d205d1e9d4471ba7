namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Step.SplitChecklistMode. The code names no member of it.
	/// </summary>
	public enum SplitChecklistMode
	{
	}
}
