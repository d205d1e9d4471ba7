namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ParameterSource.Source. The code names no member of it.
	/// </summary>
	public enum ParameterSourceType
	{
	}
}
