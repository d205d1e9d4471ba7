namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of MaintenancePlanInstance.MaintenanceInstanceType. The code names no member of it.
	/// </summary>
	public enum MaintenanceInstanceType
	{
	}
}
