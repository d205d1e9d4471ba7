namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ScheduleMaterial.ScheduleMaterialType. The code names no member of it.
	/// </summary>
	public enum ScheduleMaterialType
	{
	}
}
