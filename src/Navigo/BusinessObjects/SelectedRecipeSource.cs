namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Resource.SelectedRecipeSource. The code names no member of it.
	/// </summary>
	public enum SelectedRecipeSource
	{
	}
}
