namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of EmployeeCertification.SystemState. The code names no member of it.
	/// </summary>
	public enum EmployeeCertificationSystemState
	{
	}
}
