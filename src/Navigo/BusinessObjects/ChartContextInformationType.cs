/*
 * Three kinds, where FreeText is zero and therefore the default value.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum ChartContextInformationType
	{
		FreeText,
		LookupTable,
		Object
	}
}
