namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ChangeMaterialTransferInformationInput.AllowedPickup,
	/// MaterialTransfer.AllowedPickup and Product.MaterialTransferAllowedPickup. The code names no
	/// member of it.
	/// </summary>
	public enum MaterialTransferAllowedPickup
	{
	}
}
