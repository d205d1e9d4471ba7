namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Resource.CalibrationStatus. The code names no member of it.
	/// </summary>
	public enum ResourceCalibrationStatusType
	{
	}
}
