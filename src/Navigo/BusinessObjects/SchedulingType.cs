namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Resource.SchedulingType. The code names no member of it.
	/// </summary>
	public enum SchedulingType
	{
	}
}
