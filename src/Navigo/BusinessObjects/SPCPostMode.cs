namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of DataCollection.SPCPostMode and DataCollectionInstance.SPCPostMode. The code
	/// names no member of it.
	/// </summary>
	public enum SPCPostMode
	{
	}
}
