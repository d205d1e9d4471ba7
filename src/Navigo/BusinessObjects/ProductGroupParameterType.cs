namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ParameterSource.Type, ProductGroupParameter.Type and ProductParameter.Type. The
	/// code names no member of it.
	/// </summary>
	public enum ProductGroupParameterType
	{
	}
}
