/*
 * Numbering starts at one, so ReadAccess is 1 and WriteAccess 2.
 */
namespace Torvonix.Foundation.Reports
{
	public enum RSAccessMode
	{
		ReadAccess = 1,
		WriteAccess
	}
}
