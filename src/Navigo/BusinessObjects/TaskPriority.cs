namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Task.Priority. The code names no member of it.
	/// </summary>
	public enum TaskPriority
	{
	}
}
