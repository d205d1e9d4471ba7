namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of LinkMaterialWithMapInput.LinkageMode and
	/// SetMapAsMasterForMaterialInput.LinkageMode. The code names no member of it.
	/// </summary>
	public enum LinkageModeEnum
	{
	}
}
