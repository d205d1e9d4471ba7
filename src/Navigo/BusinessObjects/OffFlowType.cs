namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of MaterialOffFlow.OffFlowType. The code names no member of it.
	/// </summary>
	public enum OffFlowType
	{
	}
}
