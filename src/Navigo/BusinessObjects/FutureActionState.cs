namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of FutureAction.State. The code names no member of it.
	/// </summary>
	public enum FutureActionState
	{
	}
}
