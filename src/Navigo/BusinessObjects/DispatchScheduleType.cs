namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of GetDispatchListForMaterialAsDataSetInput.DispatchScheduleType,
	/// GetDispatchListForMaterialInput.DispatchScheduleType and Resource.DispatchScheduleType. The
	/// code names no member of it.
	/// </summary>
	public enum DispatchScheduleType
	{
	}
}
