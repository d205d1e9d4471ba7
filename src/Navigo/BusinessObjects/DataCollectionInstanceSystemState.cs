/*
 * Two states: Open is zero and the default, Closed one.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum DataCollectionInstanceSystemState
	{
		Open,
		Closed
	}
}
