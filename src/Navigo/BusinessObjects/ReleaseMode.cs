namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of MaintenanceActivity.OrderReleaseMode, MaintenanceActivityOrder.OrderReleaseMode
	/// and RequestMaintenanceActivityOrdersInput.OrderReleaseMode. The code names no member of it.
	/// </summary>
	public enum ReleaseMode
	{
	}
}
