namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Flow.ChildType. The code names no member of it.
	/// </summary>
	public enum FlowChildType
	{
	}
}
