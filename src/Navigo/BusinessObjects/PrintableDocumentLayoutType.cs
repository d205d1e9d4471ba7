namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of PrintableDocument.LayoutType. The code names no member of it.
	/// </summary>
	public enum PrintableDocumentLayoutType
	{
	}
}
