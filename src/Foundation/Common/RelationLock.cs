/*
 * Four lock options, where LockNone is zero and therefore the default.
 */
namespace Torvonix.Foundation.Common
{
	public enum RelationLock
	{
		LockNone,
		LockSourceAndTarget,
		LockSource,
		LockTarget
	}
}
