namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Recipe.BodySource. The code names no member of it.
	/// </summary>
	public enum RecipeBodySource
	{
	}
}
