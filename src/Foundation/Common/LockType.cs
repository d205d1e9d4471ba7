/*
 * Three access levels, where FullAccess is zero and therefore the default.
 */
namespace Torvonix.Foundation.Common
{
	public enum LockType
	{
		FullAccess,
		ReadOnly,
		NoAccess
	}
}
