namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of FutureAction.SplitMode. The code names no member of it.
	/// </summary>
	public enum FutureActionSplitMode
	{
	}
}
