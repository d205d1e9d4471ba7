namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ProtocolStateDetail.DispositionMode. The code names no member of it.
	/// </summary>
	public enum ProtocolStateDispositionMode
	{
	}
}
