namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of FutureAction.Source. The code names no member of it.
	/// </summary>
	public enum FutureActionSource
	{
	}
}
