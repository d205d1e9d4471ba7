namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ProtocolMaterial.Disposition. The code names no member of it.
	/// </summary>
	public enum ProtocolMaterialDisposition
	{
	}
}
