namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of GetMaterialTransferDataInput.TransferType,
	/// MaterialTransfer.OriginalMaterialTransferType and MaterialTransfer.Type. The code names no
	/// member of it.
	/// </summary>
	public enum MaterialTransferType
	{
	}
}
