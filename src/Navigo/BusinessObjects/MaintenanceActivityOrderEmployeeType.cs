namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of MaintenanceActivityOrderEmployee.Type. The code names no member of it.
	/// </summary>
	public enum MaintenanceActivityOrderEmployeeType
	{
	}
}
