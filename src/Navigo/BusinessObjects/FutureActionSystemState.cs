namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of FutureAction.SystemState. The code names no member of it.
	/// </summary>
	public enum FutureActionSystemState
	{
	}
}
