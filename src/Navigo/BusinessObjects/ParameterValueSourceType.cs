namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of RecipeInstanceParameter.SourceType. The code names no member of it.
	/// </summary>
	public enum ParameterValueSourceType
	{
	}
}
