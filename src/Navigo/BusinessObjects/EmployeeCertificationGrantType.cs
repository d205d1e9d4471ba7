namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of EmployeeCertification.GrantType. The code names no member of it.
	/// </summary>
	public enum EmployeeCertificationGrantType
	{
	}
}
