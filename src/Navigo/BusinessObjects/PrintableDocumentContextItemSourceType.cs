namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of PrintableDocumentContextItem.SourceType. The code names no member of it.
	/// </summary>
	public enum PrintableDocumentContextItemSourceType
	{
	}
}
