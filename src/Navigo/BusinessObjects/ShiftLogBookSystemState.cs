namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ShiftLogbook.SystemState. The code names no member of it.
	/// </summary>
	public enum ShiftLogBookSystemState
	{
	}
}
