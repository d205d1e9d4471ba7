namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of MaterialTimeConstraint.SystemState. The code names no member of it.
	/// </summary>
	public enum MaterialTimeConstraintSystemState
	{
	}
}
