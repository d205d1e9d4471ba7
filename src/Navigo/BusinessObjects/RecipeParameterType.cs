namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of RecipeParameter.Type. The code names no member of it.
	/// </summary>
	public enum RecipeParameterType
	{
	}
}
