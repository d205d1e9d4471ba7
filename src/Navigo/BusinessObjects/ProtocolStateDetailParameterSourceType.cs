namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ProtocolPathParameter.SourceType and ProtocolStateDetailParameter.SourceType.
	/// The code names no member of it.
	/// </summary>
	public enum ProtocolStateDetailParameterSourceType
	{
	}
}
