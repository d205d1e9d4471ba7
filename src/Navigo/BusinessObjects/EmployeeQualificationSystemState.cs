namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of EmployeeQualification.SystemState. The code names no member of it.
	/// </summary>
	public enum EmployeeQualificationSystemState
	{
	}
}
