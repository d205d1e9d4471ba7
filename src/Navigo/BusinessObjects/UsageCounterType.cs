namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of MaintenanceActivity.UsageBasedCounterType and
	/// MaintenanceActivityOrder.UsageBasedCounterType. The code names no member of it.
	/// </summary>
	public enum UsageCounterType
	{
	}
}
