namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of MaintenanceActivityOrder.ExecutionState. The code names no member of it.
	/// </summary>
	public enum MaintenanceExecutionStates
	{
	}
}
