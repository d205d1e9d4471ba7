namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of GetMaterialsForReceiveInput.ReceivingType. The code names no member of it.
	/// </summary>
	public enum GetMaterialsForReceiveType
	{
	}
}
