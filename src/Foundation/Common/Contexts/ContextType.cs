/*
 * Two context kinds: Regular is zero and the default, System is one.
 */
namespace Torvonix.Foundation.Common.Contexts
{
	public enum ContextType
	{
		Regular,
		System
	}
}
