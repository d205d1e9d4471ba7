namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Certification.ValidForScale,
	/// MaintenanceActivity.InstancesToScheduleDurationScale, MaintenanceActivity.TimeDueScale,
	/// Qualification.GracePeriodScale and Qualification.ValidForScale. The code names no member of
	/// it.
	/// </summary>
	public enum TimeDueScale
	{
	}
}
