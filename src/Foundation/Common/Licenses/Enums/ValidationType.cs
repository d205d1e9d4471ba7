/*
 * Three validation levels, where Major is zero and therefore the default.
 */
namespace Torvonix.Foundation.Common.Licenses.Enums
{
	public enum ValidationType
	{
		Major,
		MajorMinor,
		Full
	}
}
