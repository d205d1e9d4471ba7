/*
 * Two options: Synchronize is zero and the default, FullSynchronize one.
 */
namespace Torvonix.Foundation.Security
{
	public enum SynchronizationOptions
	{
		Synchronize,
		FullSynchronize
	}
}
