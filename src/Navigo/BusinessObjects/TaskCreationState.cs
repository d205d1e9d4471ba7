namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ProtocolStateDetail.TaskCreationState. The code names no member of it.
	/// </summary>
	public enum TaskCreationState
	{
	}
}
