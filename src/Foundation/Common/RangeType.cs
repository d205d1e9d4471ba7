/*
 * Four bound inclusions numbered from zero, with NoneIncluded as the default.
 */
namespace Torvonix.Foundation.Common
{
	public enum RangeType
	{
		NoneIncluded,
		IncludeUpper,
		IncludeLower,
		IncludeBoth
	}
}
