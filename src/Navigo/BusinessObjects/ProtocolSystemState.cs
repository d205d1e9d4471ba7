namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ProtocolInstance.SystemState. The code names no member of it.
	/// </summary>
	public enum ProtocolSystemState
	{
	}
}
