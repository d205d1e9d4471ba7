namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Parameter.DataType. The code names no member of it.
	/// </summary>
	public enum ParameterDataType
	{
	}
}
