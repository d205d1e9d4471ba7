namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ProductionOrder.SystemState. The code names no member of it.
	/// </summary>
	public enum ProductionOrderSystemState
	{
	}
}
