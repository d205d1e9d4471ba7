/*
 * Three queue kinds, where Private is zero and therefore the default.
 */
namespace Torvonix.Foundation.Common
{
	public enum QueueType
	{
		Private,
		Public,
		System
	}
}
