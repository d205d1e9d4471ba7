namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of PrintableDocument.Scope. The code names no member of it.
	/// </summary>
	public enum PrintableDocumentScope
	{
	}
}
