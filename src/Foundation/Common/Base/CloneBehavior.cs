/*
 * Four clone options, where NoCopy is value zero and therefore the default.
 */
namespace Torvonix.Foundation.Common.Base
{
	public enum CloneBehavior
	{
		NoCopy,
		CopyIfSourceOrTarget,
		CopyIfSource,
		CopyIfTarget
	}
}
