namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Parameter.ParameterScope. The code names no member of it.
	/// </summary>
	public enum ParameterScope
	{
	}
}
