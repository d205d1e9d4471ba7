namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of SplitMaterialInput.SplitMode. The code names no member of it.
	/// </summary>
	public enum MaterialSplitMode
	{
	}
}
