namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Product.MaterialTransferApprovalMode. The code names no member of it.
	/// </summary>
	public enum MaterialTransferApprovalMode
	{
	}
}
