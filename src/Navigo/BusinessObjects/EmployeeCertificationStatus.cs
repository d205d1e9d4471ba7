namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of EmployeeCertification.Status. The code names no member of it.
	/// </summary>
	public enum EmployeeCertificationStatus
	{
	}
}
