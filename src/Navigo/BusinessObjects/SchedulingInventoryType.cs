namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Step.SchedulingInventoryType. The code names no member of it.
	/// </summary>
	public enum SchedulingInventoryType
	{
	}
}
