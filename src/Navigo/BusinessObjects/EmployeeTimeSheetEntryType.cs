namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of EmployeeTimeSheetEntry.Type. The code names no member of it.
	/// </summary>
	public enum EmployeeTimeSheetEntryType
	{
	}
}
