namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of MaintenanceActivityOrderRule.EventType and MaintenanceActivityRule.EventType.
	/// The code names no member of it.
	/// </summary>
	public enum MaintenanceEventType
	{
	}
}
