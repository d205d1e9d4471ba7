/*
 * Three levels ordered from zero: NoAccess, then ReadAccess, then WriteAccess.
 */
namespace Torvonix.Foundation.Security
{
	public enum AccessMode
	{
		NoAccess,
		ReadAccess,
		WriteAccess
	}
}
