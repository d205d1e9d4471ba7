namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Recipe.BodyFormat. The code names no member of it.
	/// </summary>
	public enum RecipeBodyFormat
	{
	}
}
