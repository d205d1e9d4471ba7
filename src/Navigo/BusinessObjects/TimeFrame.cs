namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of GetDataForEPMInput.TimeFrame and GetDataForOEEInput.TimeFrame. The code names no
	/// member of it.
	/// </summary>
	public enum TimeFrame
	{
	}
}
