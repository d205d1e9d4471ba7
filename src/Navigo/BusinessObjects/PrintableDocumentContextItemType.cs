namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of PrintableDocumentContextItem.Type. The code names no member of it.
	/// </summary>
	public enum PrintableDocumentContextItemType
	{
	}
}
