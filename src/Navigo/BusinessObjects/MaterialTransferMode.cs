namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of GetMaterialTransferDataInput.TransferMode, MaterialTransfer.TransferMode and
	/// Product.MaterialTransferMode. The code names no member of it.
	/// </summary>
	public enum MaterialTransferMode
	{
	}
}
