/*
 * Three sort choices; NoSort is zero, so an unset value sorts nothing.
 */
namespace Torvonix.Foundation.Common
{
	public enum FieldSort
	{
		NoSort,
		Ascending,
		Descending
	}
}
