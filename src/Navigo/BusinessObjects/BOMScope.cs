/*
 * Four scopes numbered from zero, where Materials is the default value.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum BOMScope
	{
		Materials,
		Parts,
		Durables,
		WeighAndDispense
	}
}
