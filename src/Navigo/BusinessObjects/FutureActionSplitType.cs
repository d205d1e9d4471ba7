namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of FutureAction.SplitType. The code names no member of it.
	/// </summary>
	public enum FutureActionSplitType
	{
	}
}
