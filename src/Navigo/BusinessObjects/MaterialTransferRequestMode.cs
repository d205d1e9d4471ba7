namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of RequestMaterialTransferInput.RequestMode and
	/// RequestSpecialMaterialTransferInput.RequestMode. The code names no member of it.
	/// </summary>
	public enum MaterialTransferRequestMode
	{
	}
}
