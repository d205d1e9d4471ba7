namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of PrintableDocumentContextItem.ValueDataType. The code names no member of it.
	/// </summary>
	public enum PrintableDocumentContextItemValueDataType
	{
	}
}
