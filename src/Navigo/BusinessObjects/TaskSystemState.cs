namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Task.SystemState. The code names no member of it.
	/// </summary>
	public enum TaskSystemState
	{
	}
}
