namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of FutureAction.Action. The code names no member of it.
	/// </summary>
	public enum FutureActionType
	{
	}
}
